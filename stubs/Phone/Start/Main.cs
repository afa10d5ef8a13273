// Stand-in for the phone's start of an app: compiled into each app by Phone.targets, it hands the app to the phone shell.
internal static class PhoneStart
{
    private static int Main() => StandIn.Handset.Run(typeof(PhoneStart).Assembly);
}
