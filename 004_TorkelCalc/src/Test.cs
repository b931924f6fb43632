/*
 * Finds the cheapest combinations of load units that can draw a desired current range from a
 * battery at both its start and end voltages. The setItest, setPtest and setRtest calls turn a
 * current, power or resistance demand into four current bounds, widening them when more than one
 * type is set. findCheapestSet prunes a copy of the assortment, then grows sets one unit at a time
 * until one meets the bounds. It runs a few more rounds and returns the passing, undominated sets
 * in price order, with their settings tuned.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace TorkelCalc
{
	public class Test
	{
		protected Battery battery;
		protected TorkelSet owned;
		/// <summary>
		/// Desired lowest and highest current at the battery's start and end voltage; isOK needs
		/// each set's current range to contain these.
		/// </summary>
		public double desIminStart;
		public double desImaxStart;
		public double desIminEnd;
		public double desImaxEnd;
		/// <summary>
		/// When another type's flag is already true, a new demand widens the bounds instead of
		/// replacing them.
		/// </summary>
		public bool testI;
		public bool testP;
		public bool testR;

		public Test(Battery bat, TorkelSet own) {
			battery = bat;
			owned = own;
			testI = false;
			testP = false;
			testR = false;
		}

		public void changeBat(Battery bat)
		{
			battery = bat;
		}

		public void changeOwn(TorkelSet own)
		{
			owned = own;
		}

		public void setItest(double I)
		{
			setItest(I,I);
		}

		/// <summary>
		/// Example: after setPtest gives bounds of 2 to 4, setItest(1, 3) widens them to 1 to 4.
		/// With no other type set, a second call replaces the bounds.
		/// </summary>
		public void setItest(double Imin, double Imax)
		{
			if (Imin > Imax)
			{
				throw new ArgumentException("Imin should be smaller than Imax");
			}
			else if (Imin < 0 || Imax < 0)
			{
				throw new ArgumentException("Test current needs to be positive");
			}
			testI = true;
			if (testP || testR)
			{
				desImaxStart = Math.Max(desImaxStart, Imax);
				desImaxEnd = Math.Max(desImaxEnd, Imax);
				desIminStart = Math.Min(desIminStart, Imin);
				desIminEnd = Math.Min(desIminEnd, Imin);
			}
			else
			{
				desIminEnd = desIminStart = Imin;
				desImaxEnd = desImaxStart = Imax;
			}
		}

		public void setPtest(double P)
		{
			setPtest(P,P);
		}

		/// <summary>
		/// Converts power to current with I = P / U at each battery voltage, so the battery must be
		/// set first; e.g. 1000 W at 50 V start and 40 V end gives 20 A and 25 A.
		/// </summary>
		public void setPtest(double Pmin, double Pmax)
		{
			if (Pmin > Pmax)
			{
				throw new ArgumentException("Pmin should be smaller than Pmax");
			}
			else if (Pmin < 0 || Pmax < 0)
			{
				throw new ArgumentException("Test power needs to be positive");
			}
			testP = true;
            if (testI || testR)
            {
				desImaxStart = Math.Max(desImaxStart, Pmax / battery.Ustart);
				desImaxEnd = Math.Max(desImaxEnd, Pmax / battery.Uend);
				desIminStart = Math.Min(desIminStart, Pmin / battery.Ustart);
				desIminEnd = Math.Min(desIminEnd, Pmin / battery.Uend);
			}
            else
            {
				desImaxStart = Pmax / battery.Ustart;
				desImaxEnd = Pmax / battery.Uend;
				desIminStart = Pmin / battery.Ustart;
				desIminEnd = Pmin / battery.Uend;
			}
		}

		public void setRtest(double R)
		{
			setRtest(R,R);
		}

		/// <summary>
		/// Converts with I = U / R, so Rmin gives the maximum bounds; e.g. 50 V start over 2 to 5
		/// ohm gives 10 to 25 A.
		/// </summary>
		public void setRtest(double Rmin, double Rmax)
		{
			if (Rmin > Rmax)
			{
				throw new ArgumentException("Rmin should be smaller than Rmax");
			}
			else if (Rmin < 0 || Rmax < 0)
			{
				throw new ArgumentException("Test resistance needs to be positive");
			}
			testR = true;
			if (testI || testP)
			{
				desImaxStart = Math.Max(desImaxStart, battery.Ustart / Rmin);
				desImaxEnd = Math.Max(desImaxEnd, battery.Uend / Rmin);
				desIminStart = Math.Min(desIminStart, battery.Ustart / Rmax);
				desIminEnd = Math.Min(desIminEnd, battery.Uend / Rmax);
			}
			else
			{
				desImaxStart = battery.Ustart / Rmin;
				desImaxEnd = battery.Uend / Rmin;
				desIminStart = battery.Ustart / Rmax;
				desIminEnd = battery.Uend / Rmax;
			}
		}

		public List<TorkelSet> findCheapestSet(TorkelSet assort)
		{
			if (!testI && !testP && !testR)
			{
				throw new SystemException("No test type specified");
			}

			// Works on a copy because reduceAssortment removes units and changes their settings.
			TorkelSet assortment = new TorkelSet(assort);
			
			// getUmin returns 0 when the assortment has no Torkel-type unit, so this check then
			// passes.
			if (assortment.getUmin() > battery.Uend)
            {
				throw new SystemException("No TORKEL in the assortment can handle such low voltage");
			}

			reduceAssortment(assortment);
			List<TorkelSet> current = new List<TorkelSet>();
			bool foundSet = false;
			//Add all torkels 
			foreach (TorkelSetTorkelTXL T in assortment.Torkels)
			{
				//Input signal is assumed positive so that TORKEL is better of using TXL
				if (T.isTorkel())
				{
					// Starting sets hold one Torkel-type unit each; other units enter only in
					// growth rounds.
					TorkelSet tSet = new TorkelSet();
					tSet.addTorkel(T);
					tSet.updatePrice(owned, assortment);
					current.Add(tSet);
				}
			}
			//1. Sort set
			//2. Remove non-functional and not cheapest
			//3. Quit if drive works, otherwise add next set of boxes
			current.Sort(delegate (TorkelSet x, TorkelSet y) { return x.totalPrice.CompareTo(y.totalPrice); });

			// Passing sets are flagged but kept. After a removal, the index steps back so the
			// shifted next entry isn't skipped.
			for (int i = 0; i < current.Count; i++)
			{
				if (isOK(current[i]))
				{
					foundSet = true;
					
				}
				if (isStupid(current[i], current, assortment))
				{
					current.Remove(current[i]);
					i--;
				}
			}

			// Each round replaces every set with all of its one-unit extensions, then re-sorts by
			// price.
			while (!foundSet)
			{
				if (current[0].Torkels.Count > 20)
                {
					throw new SystemException("No reasonable configuration found (more than 20 units needed)");
				}
				// Copy, so parents can be swapped for their children while current is being
				// enumerated.
				List<TorkelSet> prev = new List<TorkelSet>(current);
				foreach (TorkelSet tSet in current)
				{
					foreach (TorkelSetTorkelTXL T in assortment.Torkels)
					{
						TorkelSet tSetNew = new TorkelSet(tSet);
						tSetNew.addTorkel(T);
						tSetNew.updatePrice(owned, assortment);
						prev.Add(tSetNew);
					}
					prev.Remove(tSet);
				}
				prev.Sort(delegate (TorkelSet x, TorkelSet y) { return x.totalPrice.CompareTo(y.totalPrice); });
				// Stops at the first passing set, so later sets go unpruned this round.
				for (int i = 0; i < prev.Count; i++)
				{
					if (isOK(prev[i]))
					{
						foundSet = true;
						break;
					}
					else if (isStupid(prev[i], prev, assortment))
					{
						prev.Remove(prev[i]);
						i--;
					}
				}
				current = prev;
			}
			// Extra rounds scale with the found set's size: a 9-unit set gives 1 + 9/4 = 3 with
			// integer division.
			int counter = 1 + current[0].Torkels.Count / 4;
			List<TorkelSet> otherSets = new List<TorkelSet>(current);
			//Always add at least one more set to see if there is a cheaper alternative in case current faster yield non minimized set
			for (int k = 0; k < counter; k++)
			{
				// Each round grows the sets of the round before, less the dominated ones.
				List<TorkelSet> grown = new List<TorkelSet>();
				foreach (TorkelSet tSet in current)
				{
					foreach (TorkelSetTorkelTXL T in assortment.Torkels)
					{
						TorkelSet tSetNew = new TorkelSet(tSet);
						tSetNew.addTorkel(T);
						tSetNew.updatePrice(owned, assortment);
						grown.Add(tSetNew);
					}
				}
				for (int i = 0; i < grown.Count; i++)
				{
					if (isStupid(grown[i], grown, assortment))
					{
						grown.Remove(grown[i]);
						i--;
					}
				}
				otherSets.AddRange(grown);
				current = grown;
				otherSets.Sort(delegate (TorkelSet x, TorkelSet y) { return x.totalPrice.CompareTo(y.totalPrice); });
				// Removal keeps price order, so the returned list starts with the cheapest passing
				// set.
				for (int i = 0; i < otherSets.Count; i++)
				{
					if (!isOK(otherSets[i]) || isStupid(otherSets[i], otherSets, assortment))
					{
						otherSets.Remove(otherSets[i]);
						i--;
					}
				}
			}

			for (int i = 0; i < otherSets.Count; i++)
			{
				// Tunes non-Torkel settings against the desired start maximum over the
				// end-to-start voltage span.
				otherSets[i].optimizeTXLSetting(battery.Uend, battery.Ustart, this.desImaxStart);
				otherSets[i].updateU();
			}
			return otherSets;
		}

		/// <summary>
		/// Keeps a unit only if its Umin is at most the end voltage and some setting reaches the
		/// start voltage. It leaves kept units on a chosen setting and sorts them by price.
		/// </summary>
		private void reduceAssortment(TorkelSet assortment)
		{
			for (int i = 0; i < assortment.Torkels.Count; i++)
			{
				bool cannotReachUstart = true;
				bool cannotReachUend = false;
				TorkelSetTorkelTXL T = assortment.Torkels[i];
				if (T.Umin > battery.Uend)
				{
					cannotReachUend = true;
				}
				if (T.isTorkel())
				{
					// Torkel-type units stay on the lowest setting whose Umax reaches the start
					// voltage.
					for (int j = 0; j < T.nSettings; j++)
					{
						T.setting = j;
						if (T.getUmax(T.setting) >= battery.Ustart)
						{
							cannotReachUstart = false;
							break;
						}
					}
				}
				else if (!T.isTorkel())
				{
					// Other units take the reaching setting with the largest G, hence the most
					// current; on ties the higher index wins because the scan runs downward.
					double maxIntercept = 0;
					int maxInterceptIndex = 0;
					for (int j = T.nSettings-1; j>=0; j--)
					{
						T.setting = j;
						if (T.getUmax(T.setting) >= battery.Ustart)
						{
							cannotReachUstart = false;
							if(maxIntercept < T.G[j])
                            {
								maxIntercept = T.G[j];
								maxInterceptIndex = j;
                            }
						}
					}
					T.setting = maxInterceptIndex;
				}
				if (cannotReachUstart || cannotReachUend)
				{
					assortment.removeTorkel(T);
					i--;
				}
			}
			
			if(assortment.Torkels.Count == 0)
            {
				throw new SystemException("No Torkelunits available that can handle the voltage.");
            }
			assortment.Torkels.Sort(delegate (TorkelSetTorkelTXL x, TorkelSetTorkelTXL y) { return x.Price.CompareTo(y.Price); });
		}

		/// <summary>
		/// Passes when, at each battery voltage, the summed minimum current is at or below both
		/// desired bounds and the summed maximum is at or above both.
		/// </summary>
		private bool isOK(TorkelSet tSet)
		{
			double ImaxStart = tSet.getImaxAtU(battery.Ustart);
			double ImaxEnd = tSet.getImaxAtU(battery.Uend);
			double IminStart = tSet.getIminAtU(battery.Ustart);
			double IminEnd = tSet.getIminAtU(battery.Uend);

			if (IminStart <= desIminStart && desIminStart <= ImaxStart && IminStart <= desImaxStart && desImaxStart <= ImaxStart && IminEnd <= desIminEnd && desIminEnd <= ImaxEnd && IminEnd <= desImaxEnd && desImaxEnd <= ImaxEnd)
			{
				return true;
			}
			return false;
		}

		/// <summary>
		/// A set is always rejected if its start-voltage minimum already exceeds the desired
		/// minimum. Otherwise it is dominated when a same-or-cheaper set in the list gives more
		/// end-voltage current, or equal current at a lower price. Example: price 100 giving 20 A
		/// loses to price 80 giving 25 A. The list includes tSet itself.
		/// </summary>
		public bool isStupid(TorkelSet tSet, List<TorkelSet> current, TorkelSet assortment)
		{

			if (tSet.getIminAtU(battery.Ustart) > desIminStart)
			{
				return true;
			}
			else
			{
				//Check other
				double maxImaxEndCheaperOrSame = 0;
				double ImaxEndSet = tSet.getImaxAtU(battery.Uend);
				float priceCheaperOrSame = float.MaxValue;
				bool foundEqual = false;
				for (int i = 0; i < current.Count; i++)
				{
					//Criteria: other set is cheaper or same price and delivers more current at Uend
					if (tSet.totalPrice >= current[i].totalPrice)
					{
						double ImaxEndOther = current[i].getImaxAtU(battery.Uend);
						if (ImaxEndOther > maxImaxEndCheaperOrSame)
						{
							maxImaxEndCheaperOrSame = ImaxEndOther;
							priceCheaperOrSame = current[i].totalPrice;
						}
					}
				}
                if (ImaxEndSet < maxImaxEndCheaperOrSame)
                {
					return true;
                }
                else if(ImaxEndSet == maxImaxEndCheaperOrSame && tSet.totalPrice > priceCheaperOrSame)
                {
					return true;
                }
				else if (ImaxEndSet == maxImaxEndCheaperOrSame && tSet.totalPrice == priceCheaperOrSame)
				{
					for (int i = 0; i < current.Count; i++)
					{
						if (tSet.setIsEqual(current[i], assortment))
						{
							// The first match is normally tSet itself, so a second one marks a
							// duplicate and drops the set checked first.
							if (foundEqual)
							{
								return true;
							}
							foundEqual = true;
						}
					}
                }
				return false;
			}
		}
	}
}
