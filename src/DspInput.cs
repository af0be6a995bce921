using System;
using System.Runtime.InteropServices;

namespace Agilent.TMFramework.DataAnalysis
{
	/// <summary>
	/// Summary description for DspInput.
	/// </summary>
	public class DspInput : IDisposable
	{
		private unsafe dsp_struct* m_dspInput;
		 
		public unsafe DspInput()
		{
            // AllocHGlobal does not clear the block, so data and extra hold arbitrary bytes until
            // they are assigned.
            m_dspInput = (dsp_struct *)Marshal.AllocHGlobal(sizeof(dsp_struct));
            m_dspInput->alloc = 0;
            m_dspInput->frq_delta = 0;
            m_dspInput->points = 0;         // no data yet
            m_dspInput->complex = 0;

        }
        private unsafe void FreeDspStruct()
		{
            Marshal.FreeHGlobal((IntPtr)m_dspInput);
        }
        public unsafe double Delta  //this is 'frq_delta' in the unmanaged DspInput struct
        {
            set { m_dspInput->frq_delta = value; }
            get { return m_dspInput->frq_delta; }
        }
        /// <summary>
        /// Dispose frees only this block, never the memory that Data or Extra points to.
        /// </summary>
        public unsafe double* Data
        {
            set { m_dspInput->data = value; }
            get { return m_dspInput->data; }
        }
        public unsafe int Alloc
        {
            set { m_dspInput->alloc = value; }
            get { return m_dspInput->alloc; }
        }
        public unsafe int Points    //number of points of data, normally half buff size since its complex
        {                           //must update this when changing Data size
            set { m_dspInput->points = value; }
            get { return m_dspInput->points; }
        }
        public unsafe int Complex    //indicates complex or real data
        {                           
            // Complex is stored in the complex field, which the constructor sets to 0.
            set { m_dspInput->complex = value; }
            get { return m_dspInput->complex; }
        }
        public unsafe void* Extra   //this is 'extra' in the unmanaged DspInput struct
        {
            set { m_dspInput->extra = value; }
            get { return m_dspInput->extra; }
        }
        /// <summary>
        /// The returned pointer is valid only until Dispose frees the block, so callers must not
        /// keep it past that.
        /// </summary>
        public unsafe dsp_struct* GetDspPtr() //accessor for Dsp Unmanaged use
        {
            return m_dspInput;
        }
        //IDisposable code
        protected virtual unsafe void Dispose(bool disposing)
        {
			if(disposing)
			{
                Marshal.FreeHGlobal((IntPtr)m_dspInput);
                // After Dispose, GetDspPtr returns null instead of a freed address.
                m_dspInput = null;
            }
		}
		
		public void Dispose() 
		{ 
			Dispose(true);
			GC.SuppressFinalize(this);
		}
	}
}
