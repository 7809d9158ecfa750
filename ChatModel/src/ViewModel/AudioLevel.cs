namespace ViewModel
{
    /// <summary>
    /// One level with its mute flag, as a Volume holds it for input and output.
    /// </summary>
    public class AudioLevel
    {
        public double Value { get; set; }

        public bool Mute { get; set; }
    }
}
