/*
 * Defines three DutRole values numbered 1 to 3, so the default value 0 matches no named member.
 */
namespace Database
{
    public enum DutRole
    {
        DutAsSource = 1,
        DutAsSink = 2,
        DutAsRepeater = 3

    }
}
