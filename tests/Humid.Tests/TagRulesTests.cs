/*
 * Exercises the tag rules in process: the TagManager singleton's de-duplication, counting and read
 * retries, and SensorTag equality and location averaging. The collection attribute keeps these
 * classes from running in parallel with others in it, since the manager and App.CurrentMode are
 * shared static state that each test resets.
 */
using System;
using System.Collections.Generic;
using System.Text;
using com.humid;
using Xunit;

namespace Humid.Tests
{
    [Collection("in-process")]
    public class TagRulesTests
    {
        // A sensor whose humidity word is the given one, or can't be read.
        class Tag : SensorTag
        {
            readonly string epc;
            /// <summary>
            /// Public so a test can make a failing tag answer on a later read.
            /// </summary>
            public byte[] word;

            public Tag(string epc, byte[] word)
            {
                this.epc = epc;
                this.word = word;
            }

            public override string EpcString => epc;

            /// <summary>
            /// A null word throws, standing in for a tag that gives no answer.
            /// </summary>
            protected override void ReadHumidityFlag()
            {
                SetConfigWord(word ?? throw new Exception("no answer"));
            }
        }

        static SensorTagLocal Local(string epc) => new SensorTagLocal(epc, Encoding.ASCII.GetBytes(epc), 0, 0, -49, 'A', DateTime.Now, 0, 0, 5);

        [Fact]
        public void TagManagerAddsEachTagOnceAndCountsReadDryAndWet()
        {
            App.CurrentMode = 3;
            var manager = TagManager.GetInstance();
            manager.clearTags();
            manager.readTags = true;

            manager.AddTag(new Tag("A1", new byte[] { 0x80, 0 }));
            manager.AddTag(new Tag("B2", new byte[] { 0x7F, 0xFF }));
            InProcess.Until(() => manager.CountRead == 2);
            // The repeat sighting of A1 is given time to be processed; the count staying at 2
            // proves it was ignored by EPC.
            manager.AddTag(new Tag("A1", new byte[] { 0x80, 0 }));
            System.Threading.Thread.Sleep(300);

            Assert.Equal((2, 2, 1, 1), (manager.Count, manager.CountRead, manager.CountWet, manager.CountDry));

            var late = new Tag("D4", null);
            manager.AddTag(late);
            InProcess.Until(() => late.ReadAttempts == 1);
            late.word = new byte[] { 0x80, 0 };
            // A fresh object with the same EPC triggers a retry on the stored one, whose word now
            // reads wet, making three read and two wet.
            manager.AddTag(new Tag("D4", null));
            InProcess.Until(() => late.hasReadHumidity);
            System.Threading.Thread.Sleep(300);
            Assert.Equal((3, 3, 2), (manager.Count, manager.CountRead, manager.CountWet));
        }

        [Fact]
        public void TagManagerGivesUpATagWhoseWordCantBeRead()
        {
            App.CurrentMode = 3;
            var manager = TagManager.GetInstance();
            manager.clearTags();
            var tag = new Tag("C3", null);

            // Attempts follow sightings up to four; the fifth and sixth sightings must add none.
            for (int sighting = 1; sighting <= 6; sighting++)
            {
                manager.AddTag(tag);
                InProcess.Until(() => tag.ReadAttempts >= Math.Min(sighting, 4));
            }
            System.Threading.Thread.Sleep(300);

            Assert.Equal((4, 0), (tag.ReadAttempts, manager.CountRead));
        }

        [Fact]
        public void SensorTagsAreEqualByEpc()
        {
            SensorTag a = Local("E1"), b = Local("E1"), c = Local("E2");

            Assert.True(a == b && a.Equals(b) && a.GetHashCode() == b.GetHashCode());
            // Comparing with null also exercises the equality operator on a null side.
            Assert.True(a != c && !a.Equals(c) && a != null);
            Assert.Contains(b, new List<SensorTag> { a });
        }

        [Fact]
        public void AveragingWeighsByRssiAndKeepsTheSmallestCircle()
        {
            // The -49 reading outweighs the -99 one, so the weighted latitude is 1.5 instead of
            // 2.0; two 1 m circles roughly 222 km apart do not overlap, and the first is kept.
            var far = Local("E1");
            far.AddLocation(1.0, 1.0, -49, 0, 1);
            far.AddLocation(3.0, 1.0, -99, 0, 1);
            Assert.Equal((2.0, 1.5, 1.0, 1.0), (far.LatAverage, far.LatAverageWeighted, far.LatAverage2, far.AccuracyAverage2));

            var samePoint = Local("E2");
            samePoint.AddLocation(52.0, 13.0, -49, 0, 10);
            samePoint.AddLocation(52.0, 13.0, -40, 0, 4);
            Assert.Equal((52.0, 4.0), (samePoint.LatAverage2, samePoint.AccuracyAverage2));

            var inside = Local("E3");
            // A 5 m circle about 11 m from the center lies inside the 50 m one, so the smaller
            // circle replaces it.
            inside.AddLocation(52.0, 13.0, -49, 0, 50);
            inside.AddLocation(52.0001, 13.0, -49, 0, 5);
            Assert.Equal((52.0001, 5.0), (inside.LatAverage2, inside.AccuracyAverage2));

            var overlap = Local("E4");
            // Two 10 m circles about 10 m apart overlap, giving the midpoint and a radius between
            // 8 and 9.
            overlap.AddLocation(52.0, 13.0, -49, 0, 10);
            overlap.AddLocation(52.00009, 13.0, -49, 0, 10);
            Assert.Equal(52.000045, overlap.LatAverage2, 6);
            Assert.InRange(overlap.AccuracyAverage2, 8, 9);
        }
    }
}
