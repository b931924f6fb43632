/*
 * Holds a battery's start and end voltages, given directly or as a cell count times per-cell
 * voltages. Negative inputs throw; zero is accepted.
 */
using System;

namespace TorkelCalc
{
	public class Battery
	{
		protected int nCells;
		protected double uCellStart;
		protected double uCellEnd;

		public double Ustart { get; private set; }
		public double Uend { get; private set; }

		public Battery(double uStart, double uEnd)
		{
			if (uStart < 0 || uEnd < 0)
			{
				throw new ArgumentException("Arguments must be positive");
			}
			Ustart = uStart;
			Uend = uEnd;
		}
		public Battery(int nCell, double UCellStart, double UCellEnd)
		{
			if (nCell < 0 || UCellStart < 0 || UCellEnd < 0)
			{
				throw new ArgumentException("Arguments must be positive");
			}
			nCells = nCell;
			uCellStart = UCellStart;
			uCellEnd = UCellEnd;
			// Pack voltage is cell count times cell voltage, e.g. 24 cells at 2.1 V give 50.4 V.
			Ustart = nCells*uCellStart;
			Uend = nCells * uCellEnd;
		}
	}
}
