/*
 * Represents a combination of load units with a price and a voltage window; current at a voltage
 * is the sum over its units at their present settings. The copy constructor and addTorkel store
 * cloned units, so changing settings in one set leaves its source untouched. Price counts only
 * units beyond those already owned, matched by model number.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Serialization;

namespace TorkelCalc
{

	public class TorkelSet
	{
		private List<TorkelSetTorkelTXL> torkelsField;

		private float totalPriceField;

		private double maxUField;

		private double minUField;


		[XmlArrayItem("TorkelTXL", IsNullable = false)]
		public List<TorkelSetTorkelTXL> Torkels
		{
			get
			{
				return this.torkelsField;
			}
			set
			{
				this.torkelsField = value;
			}
		}

		public float totalPrice
		{
			get
			{
				return this.totalPriceField;
			}
			set
			{
				this.totalPriceField = value;
			}
		}

		public double maxU
		{
			get
			{
				return this.maxUField;
			}
			set
			{
				this.maxUField = value;
			}
		}

		public double minU
		{
			get
			{
				return this.minUField;
			}
			set
			{
				this.minUField = value;
			}
		}


		public TorkelSet() {
			this.torkelsField = new List<TorkelSetTorkelTXL>();
		}

		public TorkelSet(TorkelSet oldTorkelset) {
			Torkels = new List<TorkelSetTorkelTXL>();
			for (int i = 0; i < oldTorkelset.Torkels.Count; i++) {
				var tm = new TorkelSetTorkelTXL(oldTorkelset.Torkels[i]);
				Torkels.Add(tm);
			}
			totalPrice = oldTorkelset.totalPrice;
			maxU = oldTorkelset.maxU;
			minU = oldTorkelset.minU;
		}

		/// <summary>
		/// Stores a clone, so later setting changes don't touch the caller's unit.
		/// </summary>
		public void addTorkel(TorkelSetTorkelTXL newT)
		{
			if (newT == null)
			{
				throw new ArgumentNullException();
			}
			TorkelSetTorkelTXL t = new TorkelSetTorkelTXL(newT);
			Torkels.Add(t);
		}

		public void removeTorkel(TorkelSetTorkelTXL remT)
		{
			Torkels.Remove(remT);

		}

		/// <summary>
		/// Example: 3 of a model in the set, 1 owned and a unit price of 500 add 1000. Models
		/// missing from the assortment add nothing.
		/// </summary>
		public void updatePrice(TorkelSet own, TorkelSet assortment)
		{
			totalPrice = 0;
			int inSet, inOwned;

			foreach (TorkelSetTorkelTXL T in assortment.Torkels)
			{
				inSet = this.Torkels.Where(x => x.modelNr == T.modelNr).Count();
				inOwned = own.Torkels.Where(x => x.modelNr == T.modelNr).Count();
				if (inSet > inOwned)
				{
					totalPrice = totalPrice + (inSet - inOwned) * T.Price;
				}
			}
		}

		/// <summary>
		/// The window runs from the highest Umin to the lowest Umax at current settings; an empty
		/// set leaves 0 and double.MaxValue.
		/// </summary>
		public void updateU()
		{
			maxU = double.MaxValue;
			minU = 0;
			foreach (TorkelSetTorkelTXL T in Torkels)
			{
				if (T.getUmax(T.setting) < maxU)
				{
					maxU = T.getUmax(T.setting);
				}
				if (T.Umin > minU)
				{
					minU = T.Umin;
				}
			}
		}

		/// <summary>
		/// Only Torkel-type units count; returns 0 when there are none.
		/// </summary>
		public double getUmin()
		{
			double minU = double.MaxValue;
			foreach (TorkelSetTorkelTXL T in Torkels)
			{
				if (T.isTorkel() && T.Umin < minU)
				{
					minU = T.Umin;
				}
			}
			if (minU == double.MaxValue)
			{
				return 0;
			}
			return minU;
		}

		/// <summary>
		/// Compares unit counts per assortment model, ignoring settings and order.
		/// </summary>
		public bool setIsEqual(TorkelSet other, TorkelSet assortment)
		{
			int inSet, inOther;
			foreach (TorkelSetTorkelTXL T in assortment.Torkels)
			{
				inSet = this.Torkels.Where(x => x.modelNr == T.modelNr).Count();
				inOther = other.Torkels.Where(x => x.modelNr == T.modelNr).Count();
				if (inSet != inOther)
				{
					return false;
				}
			}
			return true;
		}

		/// <summary>
		/// For each non-Torkel unit, steps the setting up while the set's current at Umin is still
		/// below ImaxUmax, then drops back one once Umax falls below the required voltage. If
		/// setting 0 already fails Umax the unit stays on setting 0.
		/// </summary>
		public void optimizeTXLSetting(double Umin, double Umax, double ImaxUmax)
		{
			foreach (TorkelSetTorkelTXL T in Torkels)
			{
				if (T.isTorkel() == false)
				{
					for (int i = 0; i < T.nSettings; i++)
					{
						T.setting = i;
						// getImaxAtU sums the whole set, so each unit sees the settings already
						// chosen for earlier ones.
						if (ImaxUmax > getImaxAtU(Umin))
						{
							if (T.getUmax(i) < Umax)
							{
								T.setting = Math.Max(i - 1, 0);
								break;
							}
						}
						else
						{
							break;
						}
					}
				}
			}
		}

		/// <summary>
		/// Units outside their voltage window add 0.
		/// </summary>
		public double getImaxAtU(double U)
		{
			double I = 0;
			foreach (TorkelSetTorkelTXL T in Torkels)
			{
				I = I + T.ImaxAtU(U);
			}
			return I;
		}

		public double getIminAtU(double U)
		{
			double I = 0;
			foreach (TorkelSetTorkelTXL T in Torkels)
			{
				I = I + T.IminAtU(U);
			}
			return I;
		}

		/// <summary>
		/// Torkel-type units try every setting and keep the first that reaches Umax; others are
		/// judged on their current setting only.
		/// </summary>
		public void findLoadArea(double Umax)
		{
			for (int i = 0; i < Torkels.Count; i++)
			{
				bool remove = true;
				TorkelSetTorkelTXL T = Torkels[i];
				if (T.isTorkel())
				{
					for (int j = 0; j < T.nSettings; j++)
					{
						T.setting = j;
						if (T.getUmax(T.setting) >= Umax)
						{
							remove = false;
							break;
						}

					}
				}
				else if (!T.isTorkel())
				{
					if (T.getUmax(T.setting) >= Umax)
					{
						remove = false;
					}
				}
				if (remove)
				{
					this.removeTorkel(T);
					i--;
				}
			}
			updateU();
		}


	}
}
