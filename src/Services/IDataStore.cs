/*
 * Generic async store contract for T, covering add, update, delete by string id, get by id and get
 * all, with an optional refresh flag. It also has an AddItemAsync overload for EActivoToma that
 * returns no bool, unlike the T overload.
 */
using LorsaLia.TomaFisica.Model.InsertarActivoToma;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace LorsaLia.Services
{
    public interface IDataStore<T>
    {
        Task<bool> AddItemAsync(T item);
        Task AddItemAsync(EActivoToma eActivoToma);
        Task<bool> UpdateItemAsync(T item);
        Task<bool> DeleteItemAsync(string id);
        Task<T> GetItemAsync(string id);
        /// <summary>
        /// forceRefresh defaults to false, so callers that omit it leave the refresh choice to the
        /// implementation.
        /// </summary>
        Task<IEnumerable<T>> GetItemsAsync(bool forceRefresh = false);
    }
}
