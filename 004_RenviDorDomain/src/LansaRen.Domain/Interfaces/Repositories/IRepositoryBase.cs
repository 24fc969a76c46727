/*
 * A generic CRUD contract limited to reference types: GetById looks up by int key, while Update
 * and Remove take the entity itself.
 */
using System.Collections.Generic;

namespace LansaRen.Domain.Interfaces.Repositories
{
    public interface IRepositoryBase<TEntity> where TEntity : class
    {
        void Add(TEntity obj);
        TEntity GetById(int id);
        IEnumerable<TEntity> GetAll();
  
        void Update(TEntity obj);
        void Remove(TEntity obj);

    }
}
