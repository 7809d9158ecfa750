/*
 * Checks a property by ANDing it with the mask a subclass stores; for mask 0x05, LineAudio and
 * LineEcMix pass and SpeakerMode fails.
 */
#region

using ChatModel.ChatSupport;

#endregion

namespace ChatModel.ChatSupport.SupportedFactory
{
    public abstract class BasePropertyFactory : ISupportedProperty
    {
        protected int supportedProps;

        public bool isSupported(PropertyEnum checkProp)
        {
            if ((checkProp & (PropertyEnum) supportedProps) == 0)
                return false;
            return true;
        }
    }
}
