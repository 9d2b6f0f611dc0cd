/*
 * Kinds of customer long text, with explicit values 100 to 102; no member has value 0, so a
 * default field holds an unnamed value.
 */
namespace CyleDor
{
    public enum CustomerLongTextType
    {
        ExternalText = 100,
        EnterHint = 101,
        ReserveText = 102
    }
}
