/*
 * Describes one load unit with per-setting conductance, maximum voltage and maximum current, plus
 * a price and a selected setting that the current methods read. Torkel-type units draw current
 * limited by conductance, a current cap and power. The other units act as a plain conductance
 * whose draw is both their minimum and maximum.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace TorkelCalc {

	public class TorkelSetTorkelTXL
	{
		private bool torkelField;

		/// <summary>
		/// Per-setting lists indexed by setting, each with nSettings entries.
		/// </summary>
		private List<double> gField;

		private List<double> umaxField;

		private List<double> imaxField;

		private string modelNrField;

		private int nSettingsField;

		private double uminField;

		private double pmaxField;

		private float priceField;
		/// <summary>
		/// Selected index into the per-setting lists; getUmax takes an explicit index instead.
		/// </summary>
		private int settingField;


		public bool Torkel
		{
			get
			{
				return this.torkelField;
			}
			set
			{
				this.torkelField = value;
			}
		}

		public List<double> G
		{
			get
			{
				return this.gField;
			}
			set
			{
				this.gField = value;
			}
		}

		public List<double> Umax
		{
			get
			{
				return this.umaxField;
			}
			set
			{
				this.umaxField = value;
			}
		}

		public List<double> Imax
		{
			get
			{
				return this.imaxField;
			}
			set
			{
				this.imaxField = value;
			}
		}

		public string modelNr
		{
			get
			{
				return this.modelNrField;
			}
			set
			{
				this.modelNrField = value;
			}
		}

		public int nSettings
		{
			get
			{
				return this.nSettingsField;
			}
			set
			{
				this.nSettingsField = value;
			}
		}

		public double Umin
		{
			get
			{
				return this.uminField;
			}
			set
			{
				this.uminField = value;
			}
		}

		public double Pmax
		{
			get
			{
				return this.pmaxField;
			}
			set
			{
				this.pmaxField = value;
			}
		}



		public float Price
		{
			get
			{
				return this.priceField;
			}
			set
			{
				this.priceField = value;
			}
		}

		public int setting
		{
			get
			{
				return this.settingField;
			}
			set
			{
				this.settingField = value;
			}
		}


		public TorkelSetTorkelTXL() {
			this.imaxField = new List<double>();
			this.umaxField = new List<double>();
			this.gField = new List<double>();
		}

		/// <summary>
		/// Rejects nSet below 1 and negative values; r, uMax and iMax need at least nSet entries. G
		/// stores 1/(r + Rcab): r = 4 and Rcab = 1 give 0.2.
		/// </summary>
		public TorkelSetTorkelTXL(string mNr, bool torkel, int nSet, double pMax, double Rcab, float price, double uMin, double[] r, double[] uMax, double[] iMax)
		{
			if (nSet < 1 || pMax < 0 || Rcab < 0 || price < 0 || uMin < 0 || r.Any(x => x < 0) || uMax.Any(x => x < 0) || iMax.Any(x => x < 0))
			{
				throw new ArgumentException("Invalid argument");
			}
			setting = 0;
			modelNr = mNr;
			Torkel = torkel;
			nSettings = nSet;
			Pmax = pMax;
			Price = price;
			Umin = uMin;
			G = new List<double>(nSettings);
			Umax = new List<double>(nSettings);
			Imax = new List<double>(nSettings);
			for (int j = 0; j < nSettings; j++)
			{
				G.Add(1 / (r[j] + Rcab));
				Umax.Add(uMax[j]);
				Imax.Add(iMax[j]);
			}
		}

		/// <summary>
		/// Copies values into new lists, so the clone's lists are independent of the source.
		/// </summary>
		public TorkelSetTorkelTXL(TorkelSetTorkelTXL oldT)
		{
			if (oldT == null)
			{
				throw new ArgumentNullException();
			}
			setting = oldT.setting;
			modelNr = oldT.modelNr;
			Torkel = oldT.Torkel;
			nSettings = oldT.nSettings;
			Pmax = oldT.Pmax;
			Price = oldT.Price;
			Umin = oldT.Umin;
			G = new List<double>();
			Umax = new List<double>();
			Imax = new List<double>();
			for (int i = 0; i < nSettings; i++)
			{
				G.Add(oldT.G[i]);
				Umax.Add(oldT.Umax[i]);
				Imax.Add(oldT.Imax[i]);
			}
		}

		public double getUmax(int setting) {
			return Umax[setting];
		}

		public bool isTorkel()
		{
			return Torkel;
		}

		public bool isSame(TorkelSetTorkelTXL other)
		{
			return this.modelNr == other.modelNr;
		}

		/// <summary>
		/// Returns 0 outside Umin to the selected setting's Umax. A Torkel unit takes the smallest
		/// of G·(U − 2.2), its cap and Pmax/U: G 0.5, U 50, cap 30 and Pmax 1000 give min(23.9, 30,
		/// 20) = 20.
		/// </summary>
		public double ImaxAtU(double U)
		{
			if (Umin <= U && U <= Umax[setting])
			{
				if (Torkel)
				{
					return Math.Min(G[setting] * (U - 2.2), Math.Min(Imax[setting], Pmax / U));
				}
				return U * G[setting];
			}
			return 0;
		}

		/// <summary>
		/// Inside their window, non-Torkel units draw exactly U·G, so their minimum equals their
		/// maximum; Torkel units add 0.
		/// </summary>
		public double IminAtU(double U)
		{
			if (!Torkel && Umin <= U && U <= Umax[setting])
			{
				return U * G[setting];
			}
			return 0;
		}
	}
}
