/*
 * Wraps one async SQLite connection to the SensorPoint table. It reads, saves, deletes single
 * readings, and can clear the whole table.
 */
using System.Collections.Generic;

using SQLite;
using System.Threading.Tasks;

namespace com.humid
{
    public class SensorPointsDatabase
    {
        readonly SQLiteAsyncConnection database;

        public SensorPointsDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            // Blocks until the SensorPoint table exists, so later queries find it.
            database.CreateTableAsync<SensorPoint>().Wait();
        }

        public Task<List<SensorPoint>> GetItemsAsync()
        {
            return database.Table<SensorPoint>().ToListAsync();
       }

        public Task<List<SensorPoint>> GetItemsNotDoneAsync()
        {
            // Filters on a Done column with value 0.
            return database.QueryAsync<SensorPoint>("SELECT * FROM [SensorPoint] WHERE [Done] = 0");
        }

        public Task<SensorPoint> GetItemAsync(int id)
        {
            return database.Table<SensorPoint>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }

        public Task<int> SaveItemAsync(SensorPoint item)
        {

            // ID 0 inserts and lets SQLite assign the auto-increment key. Any other ID updates
            // that row.
            if ( item.ID != 0  )
            {
                return database.UpdateAsync(item);
            } else
            {
                return database.InsertAsync(item);
            }

           
        }

        public Task<int> DeleteItemAsync(SensorPoint item)
        {
            return database.DeleteAsync(item);
        }

 

        public Task<List<SensorPoint>> DeleteAllItems()
        {
            // Removes every reading. Because it runs through QueryAsync, the result is an empty
            // list, not a count.
            return database.QueryAsync<SensorPoint>("DELETE FROM [SensorPoint]");
        }
        public Task<List<SensorPoint>> GetAllItems()
        {
            return database.QueryAsync<SensorPoint>("SELECT * FROM [SensorPoint]");
        }


    }
}
