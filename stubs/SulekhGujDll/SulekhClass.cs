// Stands in for SulekhGujDll (the Sulekh Gujarati keyboard, a COM component): its keyboard layout
// can't be had, so every key passes through as typed, and the numeric pad and Z flags are left
// as they are.
namespace SulekhGujDll
{
    public class SulekhClass
    {
        public object TextKeyPress(ref short KeyAscii, ref bool NumPad, ref bool ZKey)
        {
            return (char)KeyAscii;
        }
    }

    public class SulekhClassClass : SulekhClass
    {
    }
}
