// Stand-in for the PLC runtime's IEC 61131-3 library, which is not to be had here.
namespace System.Iec61131Lib
{
    public class FUNCTION_BLOCK : Attribute
    {
    }

    /// <summary>
    /// IEC STRING of at most 80 characters.
    /// </summary>
    public struct IecString80
    {
        private string text;

        public void __Init()
        {
            text = "";
        }

        public static implicit operator IecString80(string s)
        {
            return new IecString80 { text = s.Length > 80 ? s.Substring(0, 80) : s };
        }

        public static implicit operator string(IecString80 s)
        {
            return s.text;
        }
    }
}
