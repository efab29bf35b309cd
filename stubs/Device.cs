// Stand-in for the handheld's device library: System.Hardware (the soft input panel) and the
// namespace Microsoft.WindowsCE.Forms. Off a handheld there is no soft input panel to switch.
namespace System
{
    public class Hardware
    {
        public bool SIPEnabled { get; set; }
    }
}

namespace Microsoft.WindowsCE.Forms
{
    /// <summary>The soft input panel; the program only names the namespace.</summary>
    public class InputPanel
    {
    }
}
