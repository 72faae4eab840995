/*
 * Wraps one async SQLite connection to the SensorGPSLocation table. Saves merge into an existing
 * row for the same EPC within App.CurrentLocation, so the global location must be set before
 * saving. Deletes can clear every row of a location.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace com.humid
{
    public class SensorGPSLocationDatabase
    {
        readonly SQLiteAsyncConnection database;

        public SensorGPSLocationDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            // The blocking wait makes sure the table is present before any query.
            database.CreateTableAsync<SensorGPSLocation>().Wait();
        }

        public Task<List<SensorGPSLocation>> GetItemsAsync()
        {
            return database.Table<SensorGPSLocation>().ToListAsync();
        }

        public Task<SensorGPSLocation> GetItemAsync(int id)
        {
            return database.Table<SensorGPSLocation>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }
        public Task<int> DeleteItemAsync(SensorGPSLocation item)
        {
            return database.DeleteAsync(item);
        }

        public async  Task<List<SensorGPSLocation>> DeleteItemAsyncByLocation(int locationID)
        {
            // The DELETE is issued through QueryAsync, so the returned list is empty rather than a
            // removed-row count.
            return await database.QueryAsync<SensorGPSLocation>("DELETE FROM [SensorGPSLocation] WHERE LocationID="+locationID);
        }


        public async Task<int> SaveItemAsync(SensorGPSLocation item)
        {
            SensorGPSLocation saveItem = item;
            // The match uses App.CurrentLocation, not item.LocationID. The EPC is bound as a
            // parameter.
            var gpsLoc = await database.QueryAsync<SensorGPSLocation>("SELECT * FROM [SensorGPSLocation] Where LocationID ="+App.CurrentLocation+ " AND EpcString = ?", item.EpcString);
            if ( gpsLoc.Count > 0 )
            {
                // The stored row is reused and only Accuracy, Lat and Lon are copied from the new
                // item. Its ID, LocationID and Round stay as stored, so the following update
                // rewrites that row.
                saveItem = gpsLoc[0];
                saveItem.Accuracy = item.Accuracy;
                saveItem.Lat = item.Lat;
                saveItem.Lon = item.Lon;
            }
            // With no match, saveItem is still the caller's item. An ID of 0 inserts it and any
            // other ID updates that key.
            if (saveItem.ID != 0)
            {
                return await database.UpdateAsync(saveItem);
            }
            else
            {
                return await database.InsertAsync(saveItem);
            }


        }

        public Task<List<SensorGPSLocation>> GetAllItems()
        {
            return database.QueryAsync<SensorGPSLocation>("SELECT * FROM [SensorGPSLocation]");
        }
        public Task<List<SensorGPSLocation>> GetAllItemsForLocation(int locationId)
        {
            return database.QueryAsync<SensorGPSLocation>("SELECT * FROM [SensorGPSLocation] WHERE LocationID = " + locationId);
        }
    }
}
