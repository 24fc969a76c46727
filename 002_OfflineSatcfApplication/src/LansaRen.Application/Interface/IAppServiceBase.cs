/*
 * Generic contract for adding, fetching by integer id or in full, updating and removing one
 * reference-type entity class.
 */
using System.Collections.Generic;

namespace LansaRen.Application.Interface
{
    public interface IAppServiceBase<TEntity> where TEntity : class
    {
        void Add(TEntity obj);
        TEntity GetById(int id);
        IEnumerable<TEntity> GetAll();
        void Update(TEntity obj);
        void Remove(TEntity obj);
    }
}
