using System.Runtime.InteropServices;

namespace Agilent.TMFramework.DataAnalysis
{
	/// <summary>
	/// The input block that unmanaged DSP routines read; DspInput keeps it in unmanaged memory.
	/// </summary>
	[StructLayout(LayoutKind.Sequential)]
	public unsafe struct dsp_struct
	{
		public double frq_delta;
		public double* data;
		public int alloc;
		public int points;
		public int complex;
		public void* extra;
	}
}
