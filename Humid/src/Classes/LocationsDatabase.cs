/*
 * Wraps one async SQLite connection to the Location table. It offers reads, saves that choose
 * insert or update by ID, deletes, and a listing ordered newest first.
 */
using SQLite;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace com.humid
{
    public class LocationsDatabase
    {
        readonly SQLiteAsyncConnection database;

        public LocationsDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            // The blocking wait ensures the table exists before any method here runs a query.
            database.CreateTableAsync<Location>().Wait();
        }


        public Task<List<Location>> GetItemsAsync()
        {
            return database.Table<Location>().ToListAsync();
        }

        public Task<Location> GetItemAsync(int id)
        {
            return database.Table<Location>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }
        public Task<int> DeleteItemAsync(Location item)
        {
            return database.DeleteAsync(item);
        }
        public Task<int> SaveItemAsync(Location item)
        {

            // ID 0 marks a new location; SQLite fills in the auto-increment key on insert.
            if (item.ID != 0)
            {
                return database.UpdateAsync(item);
            }
            else
            {
                return database.InsertAsync(item);
            }


        }

        public Task<List<Location>> GetAllItems()
        {
            return database.QueryAsync<Location>("SELECT * FROM [Location]");
        }
        public Task<List<Location>> GetAllItemsSortedByIdDesc()
        {

            // With auto-increment keys, ID DESC puts the latest added location at the top.
            return database.QueryAsync<Location>("SELECT * FROM [Location] ORDER BY ID DESC");
        }

    }
}
