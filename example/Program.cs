using System;
using Agilent.TMFramework.DataAnalysis;

unsafe
{
	// Three complex points as re/im pairs.
	double* buffer = stackalloc double[] { 1.0, 0.0, 0.5, -0.5, 0.0, 1.0 };
	using var input = new DspInput();
	input.Data = buffer;
	input.Alloc = 6;
	input.Points = 3;
	input.Complex = 1;
	input.Delta = 250.0;

	// Read through the block alone, as unmanaged DSP code would.
	dsp_struct* block = input.GetDspPtr();
	for (int i = 0; i < block->points; i++)
		Console.WriteLine($"{i * block->frq_delta} Hz: {block->data[2 * i]} {block->data[2 * i + 1]}");
}
