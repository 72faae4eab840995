/*
 * Keeps one in-memory list of sensor tags seen by the reader, decides per App.CurrentMode whether
 * a sighting is added, merged into an earlier one or only stored, and reads each tag's humidity
 * flag in the background. AddTag is the entry point: it matches tags by EPC string, may check the
 * sensor database for the current location, writes Sensor or SensorGPSLocation rows depending on
 * the mode, and starts ReadHumidityFlags on the thread pool. ReadHumidityFlags scans the list from
 * its end, reads one unread tag per pass and calls itself again after each success. The Count
 * properties summarise the same list for display.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Threading.Tasks;
using Xamarin.Forms;

namespace com.humid
{
    /// <summary>
    /// Reached only through GetInstance, since the constructor is private, so all callers share one
    /// tag list and one set of unreadable EPCs.
    /// </summary>
    public class TagManager
    {
        private static TagManager instance;
        /// <summary>
        /// Static guard so that only one ReadHumidityFlags pass runs at a time; a call made while
        /// it is true returns at once without reading anything.
        /// </summary>
        private static bool busyReadingTags;

        private ObservableCollection<SensorTag> tags;
        /// <summary>
        /// EPC strings of tags whose humidity read failed more than three times; ReadHumidityFlags
        /// skips these in every later pass, and clearTags does not empty this list.
        /// </summary>
        private List<string> unreadableTags = new List<string>();
        private TagManager()
        {
            tags = new ObservableCollection<SensorTag>();
        }

        /// <summary>
        /// Empties only the tag list; the unreadable EPC list is kept.
        /// </summary>
        public void clearTags()
        {
            tags.Clear();
        }

        /// <summary>
        /// Creates the single instance on the first call and returns that same object on every
        /// later call.
        /// </summary>
        public static TagManager GetInstance()
        {
            if (instance == null)
            {
                instance = new TagManager();
            }

            return instance;
        }
        

        /// <summary>
        /// Uses the collection's own equality test on the object, not the EPC comparison that
        /// AddTag uses, so a different SensorTag instance with the same EPC may not count as known.
        /// </summary>
        public bool IsKnown(SensorTag tag)
        {
        
                return tags.IndexOf(tag) == -1 ? false : true;
        
        }

        
        /// <summary>
        /// Reads the humidity of at most one tag per pass. A successful read, or a tag newly put on
        /// the unreadable list, sets dorepeat so another pass is awaited after the busy flag is
        /// cleared; a failed read that still has attempts left does not by itself request another
        /// pass, leaving that tag for a later call.
        /// </summary>
        private async Task ReadHumidityFlags()
        {

            bool dorepeat = false;
            try
            {
                if (busyReadingTags)
                {
                    return;
                }

                busyReadingTags = true;
                // Counting down means the most recently appended tags are looked at first.
                for (int i = tags.Count - 1; i >= 0; i--)
                {
                    
                        if (!unreadableTags.Contains(tags[i].EpcString))
                        {
                            if (!tags[i].hasReadHumidity)
                            {
                            try
                            {
                                // Counted before the read so that a read which throws still uses
                                // up an attempt.
                                tags[i].ReadAttempts++;
                                bool wet = tags[i].ReadHumidity();
                                tags[i].hasReadHumidity = true;
                                tags[i].SetWetness(wet);
                                // One read per pass: the loop ends here and the recursive call at
                                // the end of the method picks the next unread tag.
                                dorepeat = true;
                                busyReadingTags = false;
                                break;
                            }
                            catch (Exception)
                            {

                                // The list can shrink while the read runs, since AddTag, clearTags
                                // and RemoveTag change it independently, so index i may no longer
                                // exist; the pass then stops without repeating.
                                if (tags.Count <= i)
                                {
                                    System.Console.WriteLine("Too many tags");
                                    dorepeat = false;
                                    break;
                                }

                                // A tag is given up once ReadAttempts exceeds 3; counting from
                                // zero, that is the fourth failed read. A new pass is requested so
                                // the next unread tag gets a turn.
                                if (tags[i].ReadAttempts > 3)
                                {
                                    unreadableTags.Add(tags[i].EpcString);
                                    dorepeat = true;
                                    break;
                                }

                            }
                            
                        }
                            // With readTags false the pass stops at the first tag not on the
                            // unreadable list, whether it was already read or its read just
                            // failed, so only that one tag is tried; with it true the scan goes on
                            // to earlier tags.
                            if (!readTags)
                            {

                                break;
                            }
                        }
                        
                    
                }
                
                // Cleared on every way out of the loop, including the break cases.
                busyReadingTags = false;

            }
            catch (Exception e)
            {
                System.Console.WriteLine(e);
                busyReadingTags = false;
            }
            // Runs only after busyReadingTags is cleared; otherwise the repeated call would see
            // the flag and return at once.
            if (dorepeat)
            {
                await ReadHumidityFlags();
            }
        }

        
        /// <summary>
        /// Called for each sighting; being async void, callers cannot await it. Tags are matched by
        /// EpcString, and tagLoc ends up as the last matching index, or -1 for an EPC not in the
        /// list.
        /// </summary>
        public async void AddTag(SensorTag tag)
        {
            int tagLoc = -1;

            lock (tags)
            {
                for (int i = 0; i < tags.Count; i++)
                {

                    if (tag.EpcString == tags[i].EpcString)
                    {
                        tagLoc = i; 

                    }
                }
            }

            if (tagLoc == -1)
            {
				
				// Only new tags get InitLocation; a repeat sighting instead takes over the stored
				// tag's locations below.
				tag.InitLocation();

                // In modes 5 and 2 only sensors already stored for App.CurrentLocation are
                // accepted; any other tag produces a message and is not added.
                if (App.CurrentMode == 5 || App.CurrentMode == 2)
                {
                    bool isRegisteredForThisLocation = false;
                    List<Sensor> sensors = await App.DatabaseSensor.GetAllItemsForLocation(App.CurrentLocation);

                    for (int i = 0; i < sensors.Count; i++)
                    {
                        if (sensors[i].EPCString == tag.EpcString)
                        {
                            isRegisteredForThisLocation = true;
                            
                        }
                    }

                    
                    if (isRegisteredForThisLocation)
					{
						lock (tags)
						{
							// Checked again under the lock because the database await above lets
							// another AddTag call add the same tag in the meantime.
							if (IsKnown(tag))
							{
								return;
							}
							tags.Add(tag);
						}

						// The number shown is the list size after adding, so it counts from one.
						App.storeMessage("Neuer Sensor gefunden. Sensornummer: " + tags.Count);
						// Task.Run starts the read on the thread pool; awaiting it holds back the
						// rest of this method until that pass and its repeats finish.
						await Task.Run(() => ReadHumidityFlags());
					} else
                    {
                        App.storeMessage("Nicht registrierter Sensor gefunden.");
                        return;
                    }


                } else
                {
					// Other modes add without a database check and outside the lock.
					tags.Add(tag);
					await Task.Run(() => ReadHumidityFlags());
				}

                

				

				// Mode 1 stores each new tag as a Sensor row for the current location, using the
				// single current fix (Lat, Lon, Accuracy) rather than the averaged values used for
				// repeat sightings.
				if (App.CurrentMode == 1)
                {
                    Sensor tempmeassurement = new Sensor();

                    tempmeassurement.EPCString = tag.EpcString;
                    tempmeassurement.Accuracy = tag.Accuracy;
                    tempmeassurement.HasReadHumidity = true;
                    tempmeassurement.Lat = tag.Lat.ToString();
                    tempmeassurement.LocationID = App.CurrentLocation;
                    tempmeassurement.Lon = tag.Lon.ToString();
                    tempmeassurement.Rssi = tag.Rssi;
                    tempmeassurement.wet = tag.wetness;
                    tempmeassurement.ID = 0;


                    await App.DatabaseSensor.SaveItemAsync(tempmeassurement);
                }

                // Mode 4 logs each new tag's current position together with App.CurrentRound as a
                // SensorGPSLocation row.
                if(App.CurrentMode == 4)
                {
                    SensorGPSLocation tempmeassurement = new SensorGPSLocation();

                    tempmeassurement.Accuracy = tag.Accuracy.ToString();
                    tempmeassurement.EpcString = tag.EpcString;
                    tempmeassurement.ID = 0;
                    tempmeassurement.Lat = tag.Lat.ToString();
                    tempmeassurement.LocationID = App.CurrentLocation;
                    tempmeassurement.Lon = tag.Lon.ToString();
                    tempmeassurement.Round = App.CurrentRound;

                    await App.DatabaseSensorGPSLocation.SaveItemAsync(tempmeassurement);
                }

				

			}
            else
            {


				//check if tag is already CHECKED

				if (App.CurrentMode == 5 || App.CurrentMode == 4)
                {
                    
                    // In modes 5 and 4 a repeat sighting never replaces the stored tag, because
                    // this block ends in a return. Mode 5 reports tagLoc, a zero-based index,
                    // whereas the new-sensor message reports Count.
                    if (App.CurrentMode == 5)
                    {
                        App.storeMessage("Bereits geprüfter Sensor gefunden. Sensornummer: " + tagLoc);
                      
                    }

                    if(App.CurrentMode == 4)
                    {
                        // Writes a Sensor row only if the EPC is not yet stored for this location,
                        // and uses the tag's averaged position and accuracy (LatAverage2,
                        // LonAverage2, AccuracyAverage2).
                        List<Sensor> test = await App.DatabaseSensor.GetAllItemsForLocation(App.CurrentLocation);
                        bool found = false;
                        for (int i = 0; i < test.Count; i++)
                        {
                            if (test[i].EPCString == tag.EpcString)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {


                            Sensor tempmeassurement = new Sensor();

                            tempmeassurement.EPCString = tag.EpcString;
                            tempmeassurement.Accuracy = tag.AccuracyAverage2;
                            tempmeassurement.HasReadHumidity = true;
                            tempmeassurement.Lat = tag.LatAverage2.ToString();
                            tempmeassurement.LocationID = App.CurrentLocation;
                            tempmeassurement.Lon = tag.LonAverage2.ToString();
                            tempmeassurement.Rssi = tag.Rssi;
                            tempmeassurement.wet = tag.wetness;
                            tempmeassurement.ID = 0;


                            await App.DatabaseSensor.SaveItemAsync(tempmeassurement);
                        }
                    }

                    return;
                } else
                {
                    // Carries the stored instance's location history over to the new object, since
                    // the new object replaces the stored one further down.
                    tag.locations = tags[tagLoc].locations;

                    // Reuses an existing humidity result instead of reading again; if there is
                    // none yet, a read pass is started and awaited.
                    if (tags[tagLoc].hasReadHumidity)
                    {
                        tag.hasReadHumidity = true;
                        tag.SetWetness(tags[tagLoc].IsWet);
                    }
                    else
                    {
                        await Task.Run(() => ReadHumidityFlags());
                    }

                    // Mode 5 cannot reach this point, so in effect only mode 3 skips the save; as
                    // in mode 4, the row is written once per EPC and location.
                    if (App.CurrentMode != 5 && App.CurrentMode != 3)
                    {
                        List<Sensor> test = await App.DatabaseSensor.GetAllItemsForLocation(App.CurrentLocation);
                        bool found = false;
                        for (int i = 0; i < test.Count; i++)
                        {
                            if (test[i].EPCString == tag.EpcString)
                            {
                                found = true;
                            }
                        }
                        if (!found)
                        {


                            Sensor tempmeassurement = new Sensor();

                            tempmeassurement.EPCString = tag.EpcString;
                            tempmeassurement.Accuracy = tag.AccuracyAverage2;
                            tempmeassurement.HasReadHumidity = true;
                            tempmeassurement.Lat = tag.LatAverage2.ToString();
                            tempmeassurement.LocationID = App.CurrentLocation;
                            tempmeassurement.Lon = tag.LonAverage2.ToString();
                            tempmeassurement.Rssi = tag.Rssi;
                            tempmeassurement.wet = tag.wetness;
                            tempmeassurement.ID = 0;


                            await App.DatabaseSensor.SaveItemAsync(tempmeassurement);
                        }
                    }

                    //simple update of ovserved tag
                    lock (tags)
                    {
                        // The index is looked up again because the awaits above may have let other
                        // calls add, replace or remove tags since tagLoc was found.
                        int currentTagLoc = -1;

                        for (int i = 0; i < tags.Count; i++)
                        {
                            if (tag.EpcString == tags[i].EpcString)
                            {
                                currentTagLoc = i;
                            }
                        }

                        if (currentTagLoc == -1)
                        {
                            // If the EPC has vanished in the meantime, the tag goes through the
                            // new-tag path again; the call is not awaited because await is not
                            // allowed inside a lock.
                            AddTag(tag);
                            return;
                        }

                        // Wetness is copied a second time because the read pass started above may
                        // have finished after the first check.
                        if (tags[currentTagLoc].hasReadHumidity)
                        {
                            tag.hasReadHumidity = true;
                            tag.SetWetness(tags[currentTagLoc].IsWet);
                        }
                        // Setting the item raises the ObservableCollection's replace notification,
                        // so bound views show the newest sighting's data.
                        tags[currentTagLoc] = tag;
                    }
                    
                    
                    if (App.CurrentMode == 4)
                    {
                        SensorGPSLocation tempmeassurement = new SensorGPSLocation();

                        tempmeassurement.Accuracy = tag.Accuracy.ToString();
                        tempmeassurement.EpcString = tag.EpcString;
                        tempmeassurement.ID = 0;
                        tempmeassurement.Lat = tag.Lat.ToString();
                        tempmeassurement.LocationID = App.CurrentLocation;
                        tempmeassurement.Lon = tag.Lon.ToString();
                        tempmeassurement.Round = App.CurrentRound;

                        await App.DatabaseSensorGPSLocation.SaveItemAsync(tempmeassurement);
                    }
                }

            }
            
        }

        /// <summary>
        /// Unlike the counters below, this reads without taking the lock.
        /// </summary>
        public int Count => tags.Count;

        /// <summary>
        /// Number of tags with a humidity result, wet or dry; when taken at the same moment it
        /// equals CountDry plus CountWet.
        /// </summary>
        public int CountRead
        {
            get
            {
                
                int wetTagsCount = 0;
               
                    lock (tags)
                    {
                        for (int i = 0; i < tags.Count; i++)
                        {


                            if (tags[i].hasReadHumidity)

                            {
                                wetTagsCount++;
                            }

                        }
                    }

                return wetTagsCount;

            }
        }
        
        /// <summary>
        /// Counts tags that were read and are not wet; any error is written to the console and
        /// reported as 0.
        /// </summary>
        public int CountDry
        {
            get
            {
                try
                {
                    int drytagscount = 0;
               
                        lock (tags)
                        {
                            for (int i = 0; i < tags.Count; i++)
                            {


                                if (tags[i].hasReadHumidity && !tags[i].IsWet)
                                {
                                    drytagscount++;
                                }

                            }

                        }
                        

                   return drytagscount;
                }
                catch (Exception e)
                {
                    Console.WriteLine(e);
                    return 0;
                }
                
            }
        }

        /// <summary>
        /// Counts tags that were read and are wet; a failure while counting logs its message and
        /// returns 0 instead of throwing to the caller.
        /// </summary>
        public int CountWet
        {
            get
            {
                try
                {
                    int wetTagsCount = 0;
                
                        lock (tags)
                        {
                            for (int i = 0; i < tags.Count; i++)
                            {


                                if (tags[i].hasReadHumidity && tags[i].IsWet)

                                {
                                    wetTagsCount++;
                                }

                            }
                        }
                    ;
                    return wetTagsCount;
                }
                catch (Exception e)
                {

                    Console.WriteLine("error during CountWet:" + e.Message);
                    return 0;
                }

            }
        }

        /// <summary>
        /// Removes by the collection's equality test, without taking the lock that AddTag and the
        /// counters use.
        /// </summary>
        public bool RemoveTag(SensorTag tag)
        {
            return tags.Remove(tag);
        }

        /// <summary>
        /// Returns the live collection itself, so changes made through it affect the manager, and
        /// bound views see every change AddTag makes.
        /// </summary>
        public ObservableCollection<SensorTag> Tags => tags;
		public int lockID;
		/// <summary>
		/// Read by ReadHumidityFlags to decide whether a pass scans past the first eligible tag; as
		/// a bool field it starts false.
		/// </summary>
		public bool readTags;
	}
}
