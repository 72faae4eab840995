/*
 * Wraps one async SQLite connection to the SensorChecked table. It stores per-check tag results
 * and can read or delete all results of one location and check pair.
 */
using SQLite;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace com.humid
{
    public class SensorCheckedDatabase
    {
        readonly SQLiteAsyncConnection database;

        public SensorCheckedDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            // Waiting here guarantees the table exists before the first query.
            database.CreateTableAsync<SensorChecked>().Wait();
        }

        public Task<List<SensorChecked>> GetItemsAsync()
        {
            return database.Table<SensorChecked>().ToListAsync();
        }



        public Task<SensorChecked> GetItemAsync(int id)
        {
            return database.Table<SensorChecked>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }
        public Task<int> DeleteItemAsync(SensorChecked item)
        {
            return database.DeleteAsync(item);
        }
        public async Task<List<SensorChecked>> DeleteItemAsyncByLocationAndCheck(int locationId,int checkId)
        {
            // The DELETE runs through QueryAsync, so the caller receives an empty list rather than
            // a count of removed rows. Both IDs are ints concatenated into the SQL text.
            return await database.QueryAsync<SensorChecked>("DELETE FROM [SensorChecked] where LocationsId="+ locationId + " and CheckId=" +checkId);
        }
        public async Task<int> SaveItemAsync(SensorChecked item)
        {

            // A nonzero ID updates the existing row; 0 inserts a new one and lets SQLite assign
            // the key.
            if (item.ID != 0)
            {
                return await database.UpdateAsync(item);
            }
            else
            {
                return await database.InsertAsync(item);
            }


        }

        public Task<List<SensorChecked>> GetAllItems()
        {
            return database.QueryAsync<SensorChecked>("SELECT * FROM [SensorChecked]");
        }
        public Task<List<SensorChecked>> GetAllItemsByLocationAndCheck(int locationId, int checkId)
        {
            // Returns every tag result recorded for the given location within the given check.
            return database.QueryAsync<SensorChecked>("SELECT * FROM [SensorChecked] where LocationsId="+locationId+ " and CheckId=" +checkId);
        }
    }
}
