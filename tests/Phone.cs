using System;
using System.IO;
using System.Windows;
using StandIn;
using Xunit;

// The apps share one phone (static settings, the current app), so tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Tests
{
    // Starts an app the way the phone shell does, with the settings and the isolated store cleared first.
    internal sealed class Phone
    {
        internal readonly StringWriter Output = new StringWriter();
        internal readonly Handset Handset;

        internal Phone(Type app, string answers = "", bool clear = true)
        {
            if (clear)
                Handset.ClearStorage();
            Handset = new Handset(Output, new StringReader(answers));
            Handset.Start(app);
        }

        internal string PageName => Handset.Page.GetType().Name;

        internal T Find<T>(string name) => (T)Handset.Page.FindName(name);

        internal void Tap(params string[] names)
        {
            foreach (string name in names)
                Handset.Tap(name);
        }
    }
}
