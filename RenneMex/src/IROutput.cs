namespace RenneMex
{
    /// <summary>
    /// Marks a channel that can be routed as an output.
    /// </summary>
    public interface IROutput
    {
    }
}
