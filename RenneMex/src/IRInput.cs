namespace RenneMex
{
    /// <summary>
    /// Marks a channel that can be routed as an input.
    /// </summary>
    public interface IRInput
    {
    }
}
