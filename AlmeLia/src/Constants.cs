namespace AlmeLia
{
    public partial class Constants
    {
        /// <summary>
        /// Konstruktør til Constants.
        /// </summary>
        public Constants()
        {

        }
    }
}
