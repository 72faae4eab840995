/*
 * Wraps one async SQLite connection to the Sensor table. Saving is an upsert keyed on location and
 * EPC, so each tag has at most one row per location when saved through SaveItemAsync.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace com.humid
{
    public class SensorDatabase
    {
        readonly SQLiteAsyncConnection database;

        public SensorDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            database.CreateTableAsync<Sensor>().Wait();
        }

        public Task<List<Sensor>> GetItemsAsync()
        {
            return database.Table<Sensor>().ToListAsync();
        }



        public Task<Sensor> GetItemAsync(int id)
        {
            return database.Table<Sensor>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }
        public Task<int> DeleteItemAsync(Sensor item)
        {
            return database.DeleteAsync(item);
        }
        public async Task<int> SaveItemAsync(Sensor item)
        {
            // Looks up a row with the same LocationID and EPC. The EPC is bound as a parameter,
            // while the int LocationID is concatenated.
            var exists = await database.QueryAsync<Sensor>("SELECT * FROM [Sensor] WHERE LocationID = " + item.LocationID + " AND EPCString = ?", item.EPCString);

            // A null or empty result means no row exists for this tag at this location, so both
            // branches insert.
            if ( exists == null )
            {
                return await database.InsertAsync(item);
            }
            else if ( exists.Count == 0 )
            {
                return await database.InsertAsync(item);
            }
            else
            {
                // A new item (ID 0) takes the ID of the first match, so the update overwrites that
                // row. For example, saving ID 0 with an EPC already stored as ID 7 updates row 7.
                // An item that already has an ID keeps its own.
                if (item.ID == 0)
                    item.ID = exists[0].ID;
                return await database.UpdateAsync(item);
            }
        }

        public Task<List<Sensor>> GetAllItems()
        {
            return database.QueryAsync<Sensor>("SELECT * FROM [Sensor]");
        }
        public Task<List<Sensor>> GetAllItemsForLocation(int locationId)
        {
            // Lists all sensors saved under one location.
            return database.QueryAsync<Sensor>("SELECT * FROM [Sensor] WHERE LocationID = " + locationId);
        }
    }
}
