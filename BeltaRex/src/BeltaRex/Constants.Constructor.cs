/*
 * Gives the partial Constants class a public parameterless constructor that does nothing.
 */
namespace BeltaRex
{
    public partial class Constants
    {
        public Constants()
        {
        }
    }
}
