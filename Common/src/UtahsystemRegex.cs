namespace Common
{
    /// <summary>
    /// The regular expressions that the validation rules test names against, read from the
    /// resources.
    /// </summary>
    public class UtahsystemRegex
    {
        public string DEVICE_NAME_REGEX
        {
            get { return Properties.Resources.REGEX_DeviceName; }
        }
    }
}
