#define TRACE

using System.Diagnostics.CodeAnalysis;


namespace GardeLor
{
    public partial class Constants
    {
    }
}
