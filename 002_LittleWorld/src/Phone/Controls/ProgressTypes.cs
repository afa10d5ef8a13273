/*
 * Names six progress indicator styles: a wait cursor, or top and middle variants.
 */
namespace Phone.Controls
{
    public enum ProgressTypes
    {
        WaitCursor,
        IndeterminateTop,
        DeterminateTop,
        DeterminateMiddle,
        CustomMiddle,
        CustomTop
    }
}
