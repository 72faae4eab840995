/*
 * Wraps one async SQLite connection to the Check table. Callers read, insert or update, and delete
 * inspections, and can list those of one location, newest first.
 */
using SQLite;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;

namespace com.humid
{
    public class CheckDatabase
    {
        readonly SQLiteAsyncConnection database;

        public CheckDatabase(string dbPath)
        {
            database = new SQLiteAsyncConnection(dbPath);
            // Blocks until the table exists, so no query can run against a missing table.
            database.CreateTableAsync<Check>().Wait();
        }
        public Task<List<Check>> GetItemsAsync()
        {
            return database.Table<Check>().ToListAsync();
        }

        public Task<Check> GetItemAsync(int id)
        {
            return database.Table<Check>().Where(i => i.ID == id).FirstOrDefaultAsync();
        }
        public Task<int> DeleteItemAsync(Check item)
        {
            return database.DeleteAsync(item);
        }
        public Task<int> SaveItemAsync(Check item)
        {

            // An ID of 0 means the row was never inserted. InsertAsync lets SQLite assign the
            // auto-increment key, and any other ID updates the row with that key.
            if (item.ID != 0)
            {
                return database.UpdateAsync(item);
            }
            else
            {
                return database.InsertAsync(item);
            }


        }

        public Task<List<Check>> GetAllItems()
        {
            // Check is an SQL keyword, so the table name is bracketed.
            return database.QueryAsync<Check>("SELECT * FROM [Check]");
        }
        public Task<List<Check>> GetAllItemsByLocation(int locationId)
        {
            return database.QueryAsync<Check>("SELECT * FROM [Check] WHERE locationId=" + locationId);
        }
        public Task<List<Check>> GetAllItemsByLocationSortedByIdDesc(int locationId)
        {

            // IDs auto-increment, so descending ID order lists the most recently inserted checks
            // first.
            return database.QueryAsync<Check>("SELECT * FROM [Check] WHERE locationId=" + locationId + " ORDER BY ID DESC ");
        }
    }
}
