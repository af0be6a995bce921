/*
 * Tests that DspInput starts with zeroed fields, that each value set through a property reads back
 * both through the property and through the dsp_struct block from GetDspPtr, and that Dispose
 * nulls that pointer and can be called twice.
 */
using Xunit;

namespace Agilent.TMFramework.DataAnalysis.Tests
{
	public unsafe class DspInputTests
	{
		[Fact]
		public void BuildsBlockThatUnmanagedCodeReads()
		{
			double* buffer = stackalloc double[4];
			int extra;
			using var input = new DspInput();
			Assert.Equal((0, 0, 0, 0.0), (input.Alloc, input.Points, input.Complex, input.Delta));

			input.Delta = 0.5;
			input.Data = buffer;
			input.Alloc = 4;
			input.Points = 2;
			input.Complex = 1;
			// Only the address of extra matters here; the test checks that the pointer comes back
			// unchanged.
			input.Extra = &extra;
			Assert.Equal((0.5, 4, 2, 1), (input.Delta, input.Alloc, input.Points, input.Complex));
			Assert.True(input.Data == buffer && input.Extra == &extra);

			dsp_struct* block = input.GetDspPtr();
			Assert.Equal((0.5, 4, 2, 1), (block->frq_delta, block->alloc, block->points, block->complex));
			Assert.True(block->data == buffer && block->extra == &extra);
		}

		[Fact]
		public void DisposeReleasesBlockOnce()
		{
			var input = new DspInput();
			input.Dispose();
			Assert.True(input.GetDspPtr() == null);
			input.Dispose();
		}
	}
}
