/*
 * Holds a sensor tag's read data, its humidity state and a history of GPS fixes, from which
 * several position estimates are derived. AddLocation, or InitLocation when the list is empty,
 * stores a fix as a TagLocation and then calls UpdateValues. UpdateValues recomputes a plain mean,
 * three weighted means built from TagLocation's weight properties, a mean accuracy, and a
 * circle-intersection estimate kept in LatAverage2, LonAverage2 and AccuracyAverage2. The overlap
 * tests treat each fix as a circle whose radius is its accuracy. Humidity is read at most once per
 * instance through the subclass's ReadHumidityFlag, and equality and hashing depend on EpcString
 * alone.
 */
using System;
using System.Collections.Generic;
using Xamarin.Forms;

namespace com.humid
{
	public abstract class SensorTag
	{
		/// <summary>
		/// Raw fix. InitLocation seeds the location list from these when Lat and Lon are both
		/// nonzero, and TagManager stores them unchanged.
		/// </summary>
		public double Lat { get; set; }
		public double Lon { get; set; }
		public double Accuracy { get; set; }

		/// <summary>
		/// Unweighted mean of all stored fixes, written by UpdateValues.
		/// </summary>
		public double LatAverage { get; set; }
		public double LonAverage { get; set; }

		/// <summary>
		/// These three pairs are the weighted estimates from UpdateValues, using Weight, Weight1A
		/// and Weight1AA in that order.
		/// </summary>
		public double LatAverageWeighted { get; set; }
		public double LonAverageWeigthed { get; set; }

		public double LatAverageWeighted1A { get; set; }
		public double LonAverageWeigthed1A { get; set; }

		public double LatAverageWeighted1AA { get; set; }
		public double LonAverageWeigthed1AA { get; set; }

		/// <summary>
		/// Centre of the circle left after UpdateValues folds the fixes together by intersection;
		/// AccuracyAverage2 holds its radius.
		/// </summary>
		public double LatAverage2 { get; set; }
		public double LonAverage2 { get; set; }

		public double AccuracyAverage { get; set; }
		public double AccuracyAverage2 { get; set; }

		/// <summary>
		/// Creates the list if needed. Only when the list is empty and Lat and Lon are both nonzero
		/// does it add one fix, using the tag's Rssi and Accuracy, and recompute. A 0 in either
		/// coordinate counts as no fix, as in AddLocation.
		/// </summary>
		public void InitLocation()
		{
			if(locations == null)
			{
				locations = new List<TagLocation>();
			}

			if (locations.Count == 0 && Lat != 0 && Lon != 0)
			{
				TagLocation newTagLocation = new TagLocation();

				newTagLocation.lat = Lat;
				newTagLocation.lon = Lon;
				newTagLocation.rssi = Rssi;
				newTagLocation.accuracy = Accuracy;

				locations.Add(newTagLocation);

				UpdateValues();
			}
		}

		/// <summary>
		/// Strongest RSSI in the list; the scan starts at -200, so an empty list gives -200 and a
		/// null list throws.
		/// </summary>
		public double HighestRSSI
		{
			get
			{
				double lowestrssi = -200;

				for (int i = 0; i < locations.Count; i++)
				{
					if (locations[i].rssi > lowestrssi)
					{
						lowestrssi = locations[i].rssi;
					}
				}

				return lowestrssi;
			}
		}

		/// <summary>
		/// Weakest RSSI; the scan starts at 200, so an empty list gives 200. AddLocation uses this
		/// value to choose which entries to overwrite.
		/// </summary>
		public double LowestRSSI
		{
			get
			{
				double highestrssi = 200;

				for (int i = 0; i < locations.Count; i++)
				{
					if (locations[i].rssi < highestrssi)
					{

						highestrssi = locations[i].rssi;
					}
				}

				return highestrssi;

			}
		}

		/// <summary>
		/// One stored fix. rssi defaults to -49, the level at or above which the weights apply no
		/// RSSI penalty.
		/// </summary>
		public class TagLocation
		{
			public double lat;
			public double lon;
			public double rssi = -49;
			/// <summary>
			/// Stays 0 for the seed fix from InitLocation, so that fix takes no age penalty.
			/// </summary>
			public int GPSAgeInSeconds;
			public double accuracy;

			public double GPSHeading;
			public double CompassHeading;
			/// <summary>
			/// Number of other stored fixes whose circles overlap this one; UpdateValues rebuilds
			/// it on every call.
			/// </summary>
			public int Intersections;

			/// <summary>
			/// Starts at 1. Below -49, RSSI sets the weight to abs(rssi + 149) / 100: -79 gives 0.7
			/// and -149 gives 0. A stale GPS fix then divides the weight further.
			/// </summary>
			public double Weight
			{
				get
				{
					double weight = 1;

					if(rssi < -49)
					{

						double delta = Math.Abs(rssi + 149);

						weight = weight / 100 * delta;
					}					

					if(GPSAgeInSeconds >= 3)
					{

						// GPSAgeInSeconds / 3 is integer division before widening to double. Ages
						// 3 to 5 give 1 and leave the weight unchanged; age 6 gives 2 and halves
						// it.
						double deltaGPS = GPSAgeInSeconds / 3;
						weight = weight / deltaGPS;

					}

					return weight;
				}
			}

			/// <summary>
			/// Weight with an accuracy factor. Above 2, the weight is multiplied by 1 - accuracy /
			/// 10, so 5 gives 0.5 and 8 gives 0.2; at 10 or more the weight becomes 0.
			/// </summary>
			public double Weight1A
			{
				get
				{
					double weight = 1;

					if (rssi < -49)
					{

						double delta = Math.Abs(rssi + 149);

						weight = weight / 100 * delta;

					}

					if (GPSAgeInSeconds >= 3)
					{

						double deltaGPS = GPSAgeInSeconds / 3;
						weight = weight / deltaGPS;

					}

					if(accuracy > 2)
					{

						float accuracyDelta = (float)(1 - accuracy / 10);

						if (accuracyDelta < 0)
						{
							weight = 0;
						} else
						{
							weight *= accuracyDelta;
						}
					}

					return weight;
				}
			}

			/// <summary>
			/// As Weight1A, but the accuracy factor is squared, so accuracy 5 gives 0.25. The
			/// factor is never negative and reaches 0 only at accuracy 10; accuracy 15 also gives
			/// 0.25.
			/// </summary>
			public double Weight1AA
			{
				get
				{
					double weight = 1;

					if (rssi < -49)
					{

						double delta = Math.Abs(rssi + 149);

						weight = weight / 100 * delta;

					}

					if (GPSAgeInSeconds >= 3)
					{

						double deltaGPS = GPSAgeInSeconds / 3;
						weight = weight / deltaGPS;

					}

					if (accuracy > 2)
					{

						float accuracyDelta = (float)Math.Pow(1 - accuracy / 10, 2);

						if (accuracyDelta < 0)
						{
							weight = 0;
						}
						else
						{
							weight *= accuracyDelta;
						}

					}

					return weight;
				}
			}
		}

		/// <summary>
		/// Maximum number of fixes AddLocation appends; once it is reached, new fixes overwrite the
		/// weakest entries instead.
		/// </summary>
		public int locationThreshold = 10; 
		
		/// <summary>
		/// Recomputes every derived estimate from locations. An empty list returns at once, which
		/// keeps the means below from dividing by a zero Count.
		/// </summary>
		public void UpdateValues()
		{
			if(locations.Count == 0)
			{
				return;
			}

			// The counts must be reset first because the pair loop only ever adds to them.
			for ( int i = 0; i < locations.Count; i++)
			{
				locations[i].Intersections = 0;
			}


			if (locations.Count > 0)
			{

				if(locations.Count == 1)
				{
					locations[0].Intersections = 0;
				} else
				{

					// Every ordered pair is tested, and DoOverlap is symmetric, so each fix ends
					// with the number of other fixes it overlaps; three mutually overlapping fixes
					// each get 2.
					for (int i = 0; i < locations.Count; i++)
					{

						for (int j = 0; j < locations.Count; j++)
						{


							if (i != j)
							{

								PointWithSize A1 = new PointWithSize(new Point(locations[i].lat, locations[i].lon), (float)locations[i].accuracy);

								PointWithSize B1 = new PointWithSize(new Point(locations[j].lat, locations[j].lon), (float)locations[j].accuracy);


								if (DoOverlap(A1, B1))
								{
									locations[j].Intersections += 1;
								}
							}
						}

					}
				}
			}

			double latSum = 0;
			double lonSum = 0;

			foreach (TagLocation loc in locations)
			{

				latSum += loc.lat;
				lonSum += loc.lon;

			}

			LatAverage = latSum/locations.Count;
			LonAverage = lonSum/locations.Count;

			double _latAverageWeighted = LatAverage;
			double _lonAverageWeighted = LonAverage;

			// Shifts the mean by the weighted deviations: result = mean + sum of weight * (fix -
			// mean). With every weight at 1 the deviations cancel and the result equals the mean.
			// Example: lats 0 and 2 with weights 1 and 0.5 give 1 - 1 + 0.5 = 0.5.
			foreach (TagLocation loc in locations)
			{

				double latSubtractToAverage = LatAverage - loc.lat;
				double lonSubtractToAverage = LonAverage - loc.lon;

				_latAverageWeighted -= latSubtractToAverage * loc.Weight;
				_lonAverageWeighted -= lonSubtractToAverage * loc.Weight;

			}

			LatAverageWeighted = _latAverageWeighted;
			LonAverageWeigthed = _lonAverageWeighted;

			// Reset to the plain mean before each weighting so the three estimates stay
			// independent.
			_latAverageWeighted = LatAverage;
			_lonAverageWeighted = LonAverage;

			foreach (TagLocation loc in locations)
			{

				double latSubtractToAverage = LatAverage - loc.lat;
				double lonSubtractToAverage = LonAverage - loc.lon;

				_latAverageWeighted -= latSubtractToAverage * loc.Weight1A;
				_lonAverageWeighted -= lonSubtractToAverage * loc.Weight1A;

			}

			LatAverageWeighted1A = _latAverageWeighted;
			LonAverageWeigthed1A = _lonAverageWeighted;

			_latAverageWeighted = LatAverage;
			_lonAverageWeighted = LonAverage;

			foreach (TagLocation loc in locations)
			{

				double latSubtractToAverage = LatAverage - loc.lat;
				double lonSubtractToAverage = LonAverage - loc.lon;

				_latAverageWeighted -= latSubtractToAverage * loc.Weight1AA;
				_lonAverageWeighted -= lonSubtractToAverage * loc.Weight1AA;

			}

			LatAverageWeighted1AA = _latAverageWeighted;
			LonAverageWeigthed1AA = _lonAverageWeighted;

			PointWithSize C1 = new PointWithSize(new Point(0, 0), 0);

			C1 = new PointWithSize(new Point(locations[0].lat, locations[0].lon), (float)locations[0].accuracy);

			// Seeds C1 with the fix that has the most intersections. Strict > keeps the earliest
			// fix on ties, and starting at -1 means the first fix always qualifies.
			int highestIntersection = -1;

			for (int i = 0; i < locations.Count; i++)
			{
				if(locations[i].Intersections > highestIntersection)
				{
					C1 = new PointWithSize(new Point(locations[i].lat, locations[i].lon), (float)locations[i].accuracy);
					highestIntersection = locations[i].Intersections;
				}
			}


			// Folds fixes 1 to n-1 into C1 one at a time, so the result depends on list order. Fix
			// 0 takes part only if it seeded C1, and fixes that do not overlap C1 are ignored.
			// While C1 is still the visited fix itself, the equal-centre branch leaves it
			// unchanged.
			for (int i = 1; i < locations.Count; i++)
			{

				PointWithSize A1 = C1;

				PointWithSize B1 = new PointWithSize(new Point(locations[i].lat, locations[i].lon), (float)locations[i].accuracy);


				if (DoOverlap(A1, B1))
				{

					// Same centre: keep the smaller radius.
					if (A1.point.X == B1.point.X && A1.point.Y == B1.point.Y)
					{
						if (A1.size > B1.size)
						{
							C1 = B1;
						} else
						{
							C1 = A1;
						}
					} else if (IsInsideOf(B1, A1))
					{
						// A1 lies wholly inside B1, so the inner circle A1 is kept; the next
						// branch is the mirror case.
						C1 = A1;
					} else if (IsInsideOf(A1, B1))
					{
						C1 = B1;
					} else
					{



						// Partial overlap. The new circle is centred where the common chord
						// crosses the line between the centres, with half the chord as its radius.
						// Radii are divided by 111130, the factor distanceInMeter applies to X, so
						// d and norm are in coordinate units; d is the distance from A1's centre
						// to the chord. With equal radii, d = norm / 2, the midpoint.
						double d;


						double DX = B1.point.X - A1.point.X;
						double DY = B1.point.Y - A1.point.Y;

						double norm = Math.Sqrt(DY * DY + DX * DX);

						d = ((A1.size / 111130f * (A1.size / 111130f)) - (B1.size / 111130f * (B1.size / 111130f)) + (norm * norm)) / (2 * norm);

						double X = A1.point.X + (DX * d / norm);
						double temphöhe, Y;

						// Half the chord length, by Pythagoras from A1's radius and d, then scaled
						// back by 111130. Math.Abs keeps the root's argument non-negative when d
						// exceeds the radius.
						temphöhe = Math.Sqrt(Math.Abs((A1.size / 111130f) * (A1.size / 111130f) - d * d));

						Y = A1.point.Y + (DY * d / norm);

						C1 = new PointWithSize(new Point(X, Y), (float)(temphöhe * 111130));


						if (float.IsNaN(C1.size))
							Console.WriteLine("Please fix this NaN value.");

					}

				}
			}
			// The second estimate is C1's centre, and C1's radius becomes AccuracyAverage2 below.
			LatAverage2 = C1.point.X;
			LonAverage2 = C1.point.Y;




			if (LatAverageWeighted == 0 || LonAverageWeigthed == 0)
			{
				Console.WriteLine("This should not have happened");
			}

			// Plain mean of the stored accuracies.
			double _accuracyAverage = 0;

			foreach (TagLocation loc in locations)
			{
				_accuracyAverage += loc.accuracy;
			}

			AccuracyAverage = _accuracyAverage / locations.Count;
			AccuracyAverage2 = C1.size;

		}

		/// <summary>
		/// True when A's radius exceeds the centre distance plus B's radius, meaning B's circle
		/// lies strictly inside A's. Example: A 20 and B 5, 10 apart, gives 15 &lt; 20, so true.
		/// </summary>
		public bool IsInsideOf(PointWithSize A, PointWithSize B)
		{
			bool DO = false;

			double d = distanceInMeter(A, B) + (B.size);

			if(A.size > d)
			{
				DO = true;
			} else
			{
				DO = false;
			}

			return DO;

		}
		/// <summary>
		/// True when the centre distance is below the sum of the radii. Circles that only touch do
		/// not count: radii 5 and 5 exactly 10 apart give false.
		/// </summary>
		public bool DoOverlap(PointWithSize A, PointWithSize B)
		{
			bool DO = true;

			float sumrad = A.size + B.size;

			if (distanceInMeter(A,B) < sumrad)
			{
				DO = true;
			} else
			{
				DO = false;
			}

			return DO;
		}

		/// <summary>
		/// Flat-plane distance. Each coordinate is cast to float, X differences are scaled by
		/// 111130 and Y differences by 71440, and the two are combined by Pythagoras.
		/// </summary>
		public double distanceInMeter(PointWithSize A, PointWithSize B)
		{
			double powfirst = Math.Pow(Math.Abs((float)A.point.X * 111130 - ((float)B.point.X * 111130)), 2);
			double powsecond = Math.Pow(Math.Abs((float)A.point.Y * 71440 - ((float)B.point.Y * 71440)), 2);

			return Math.Sqrt(powfirst + powsecond);
		}

		/// <summary>
		/// Null until InitLocation or AddLocation runs; HighestRSSI, LowestRSSI and UpdateValues
		/// assume it is set. TagManager can make two tags share one list.
		/// </summary>
		public List<TagLocation> locations;

		/// <summary>
		/// Appends one fix, with headings taken from GPSManager, then recomputes. A zero lat or lon
		/// is ignored, although the list is still created.
		/// </summary>
		public void AddLocation(double lat, double lon, double rssi, int GPSAgeInSeconds, double accuracy)
		{
			GPSManager _GPSManager = GPSManager.GetInstance();

			if (locations == null)
			{
				locations = new List<TagLocation>();
			}

			if (lat == 0 || lon == 0)
			{
				return;
			}

			// A fix at exactly the same coordinates is dropped unless it is stronger than the
			// stored one. A stronger repeat is added as a new entry rather than merged.
			for (int i = 0; i < locations.Count; i++)
			{
				if (locations[i].lat == lat && locations[i].lon == lon && locations[i].rssi >= rssi)
				{

					return;
				}
			}


			TagLocation GPSLocation = new TagLocation();
			GPSLocation.lat = lat;
			GPSLocation.lon = lon;
			GPSLocation.rssi = rssi;
			GPSLocation.GPSAgeInSeconds = GPSAgeInSeconds;
			GPSLocation.accuracy = accuracy;
			GPSLocation.GPSHeading = _GPSManager.GPSHeading;
			GPSLocation.CompassHeading = _GPSManager.CompassHeading;

			if (locations.Count < locationThreshold)
			{
				locations.Add(GPSLocation);
			}
			else
			{

				// At capacity, every entry tied for the lowest RSSI is overwritten with the same
				// new TagLocation instance, whatever the new RSSI is. Example: two entries at -80
				// both become the new fix.
				double lowestRSSI = LowestRSSI;

				for (int i = 0; i < locations.Count; i++)
				{
					if (locations[i].rssi == lowestRSSI)
					{
						locations[i] = GPSLocation;

					}

				}



			}
			UpdateValues();


		}
		public byte[] Epc { get; set; }
		public byte[] Data { get; set; }
		public string Hex { get; set; }
		public uint Frequency { get; set; }
		/// <summary>
		/// RSSI of the latest read; InitLocation copies it into the seed fix.
		/// </summary>
		public short Rssi { get; set; }
		public uint Timestamp { get; set; }
		public byte Channel { get; set; }
		public byte AntennaId { get; set; }
		public DateTime FirstFound { get; set; }
		public uint FoundCount { get; set; }
		public DateTime LastFound { get; set; }
		public char ScaledRssi { get; set; }
		public abstract string EpcString { get; }
		public bool IsWet => wetness;
		protected const int humidityFlagAddress = 32;
		protected const int humidityFlagSize = 2;
		protected const int humidityFlagBank = 1;
		public bool hasReadHumidity = false;
		/// <summary>
		/// TagManager increments this before each read, and after the fourth failed read it treats
		/// the tag as unreadable.
		/// </summary>
		public int ReadAttempts;



		/// <summary>
		/// Calls ReadHumidityFlag at most once per instance, then returns the cached wetness. If
		/// ReadHumidityFlag throws, hasReadHumidity stays false, so a later call retries.
		/// </summary>
		public bool ReadHumidity()
		{
			if (!hasReadHumidity)
			{
				ReadHumidityFlag();
				hasReadHumidity = true;
			}

			return wetness;
		}

		protected abstract void ReadHumidityFlag();

		/// <summary>
		/// Wetness is the top bit of the first byte: 0x80 gives wet and 0x7F gives dry. data must
		/// hold at least one byte.
		/// </summary>
		protected void SetConfigWord(byte[] data)
		{
			wetness = (data[0] & 0x80) > 0;
		}

		public bool wetness = false;

		/// <summary>
		/// Two tags are equal when their EpcString values match; b is expected to be a SensorTag.
		/// </summary>
		public override bool Equals(object b)
		{
			if (((object)this == null) || (b == null))
				return Object.Equals(this, b); // true if both this and b are null.

			SensorTag temp = b as SensorTag;

			return (this.EpcString == temp.EpcString);
		}

		public void SetWetness(bool pWetness)
		{
			this.wetness = pWetness;
		}

		/// <summary>
		/// Hashes EpcString so the hash agrees with Equals; EpcString must be non-null here.
		/// </summary>
		public override int GetHashCode()
		{
			return this.EpcString.GetHashCode();
		}

		/// <summary>
		/// The cast to object tests a for null without calling back into this operator.
		/// </summary>
		public static bool operator ==(SensorTag a, SensorTag b)
		{
			// If both are null, or both are same instance, return true.
			if ((object)a == null)
				return Object.Equals(a, b);

			return a.Equals(b);
		}

		public static bool operator !=(SensorTag a, SensorTag b)
		{
			if ((object)a == null)
				return !Object.Equals(a, b);

			return !a.Equals(b);
		}

	}
}
