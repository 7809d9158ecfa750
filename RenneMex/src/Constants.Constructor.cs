/*
 * Gives the partial Constants class an empty public parameterless constructor.
 */
namespace RenneMex
{
    public partial class Constants
    {
        public Constants()
        {

        }
    }
}
