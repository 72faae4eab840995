/*
 * Builds a SensorTag either from a NUR reader tag or from explicit values, narrowing the reader's
 * fields to the base class's types. It reads the humidity flag from the tag over the current
 * reader connection.
 */
using System;

using Com.Soltalin.Nurapi;

namespace com.humid.Droid.Api
{
    public class AndroidTag : SensorTag
    {
        private string epcString;

        public AndroidTag(NurTag tag)
        {
            this.epcString = tag.EpcString;
            this.Epc = tag.GetEpc();
            this.AntennaId = (byte)tag.AntennaId;
            this.Frequency = (UInt32)tag.Freq;
            this.Rssi = (Int16)tag.Rssi;
            this.ScaledRssi = (char)tag.ScaledRssi;
            // The reader's timestamp is used directly as DateTime ticks.
            this.FirstFound = new DateTime(tag.Timestamp);
            this.Channel = (byte)tag.Channel;
            
        }

        public AndroidTag(string epcString, byte[] epc, byte antennaId, uint frequency, short rssi, char scaledRssi, DateTime firstFound, byte channel)
        {
            this.epcString = epcString;
            this.Epc = epc;
            this.AntennaId = antennaId;
            this.Frequency = frequency;
            this.Rssi = rssi;
            this.ScaledRssi = scaledRssi;
            this.FirstFound = firstFound;
            this.Channel = channel;
        }

        public override string EpcString => epcString;

        protected override void ReadHumidityFlag()
        {
            
            // Reads the flag bank, address and size defined by the base class from the tag,
            // addressing it by its EPC, then passes the bytes to SetConfigWord.
            byte[] row = MainActivity.CurrentConnection.NurApi.ReadTagByEpc(this.Epc, this.Epc.Length, humidityFlagBank, humidityFlagAddress, humidityFlagSize);
            this.SetConfigWord(row);

        }

    }
}
