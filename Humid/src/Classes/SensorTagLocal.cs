/*
 * A SensorTag built entirely from constructor values, with EpcString fixed at construction. Its
 * ReadHumidityFlag is empty, so ReadHumidity leaves wetness as SetWetness or SetConfigWord left
 * it.
 */
using System;

namespace com.humid
{
    public class SensorTagLocal : SensorTag
    {
        private string epcString;
		public int GPSAgeInSeconds;
		public float GPSAccuracy;
		public float GPSHeading;
		public float CompassHeading;

		public float Weight
		{
			get
			{
				return 1;

			}
		}

		/// <summary>
		/// accuracy goes into GPSAccuracy, not the base Accuracy, and no location is stored until
		/// InitLocation or AddLocation runs.
		/// </summary>
		public SensorTagLocal(string epcString, byte[] epc, byte antennaId, uint frequency, short rssi, char scaledRssi, DateTime firstFound, byte channel, int GPSAgeInSeconds, float accuracy)
		{
			this.epcString = epcString;
			this.Epc = epc;
			this.AntennaId = antennaId;
			this.Frequency = frequency;
			this.Rssi = rssi;
			this.ScaledRssi = scaledRssi;
			this.FirstFound = firstFound;
			this.Channel = channel;
			this.GPSAgeInSeconds = GPSAgeInSeconds;
			this.GPSAccuracy = accuracy;
		}

		public override string EpcString => this.epcString;

		protected override void ReadHumidityFlag()
        {
        }
    }
}
