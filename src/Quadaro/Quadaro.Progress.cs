using System.Windows.Forms;

namespace Quadaro
{
    internal static class Progress
    {
        public delegate void InvokeMaximumCallBack(ref ProgressBar Bar, int Value);
        public static void Maximum(ref ProgressBar Bar, int Value)
        {
            object[] Code = { Bar, Value };
            Bar.Invoke(new InvokeMaximumCallBack(InvokeMaximum), Code);
        }
        public static void InvokeMaximum(ref ProgressBar Bar, int Value)
        {
            Bar.Maximum = Value;
        }

        public delegate void InvokeUpdateCallBack(ref ProgressBar Bar, int Value);
        public static void Update(ref ProgressBar Bar, int Value)
        {
            object[] Code = { Bar, Value };
            Bar.Invoke(new InvokeUpdateCallBack(InvokeUpdate), Code);
        }
        public static void InvokeUpdate(ref ProgressBar Bar, int Value)
        {
            Bar.Value = Value;
        }
    }
}
