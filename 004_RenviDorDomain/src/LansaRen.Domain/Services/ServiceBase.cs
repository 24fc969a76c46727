/*
 * Generic domain CRUD base shared by the entity services. Each method forwards straight to the
 * IRepositoryBase given to the constructor with no validation, so behaviour on missing ids, nulls
 * or duplicates is whatever that repository does.
 */
using System.Collections.Generic;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Domain.Services
{
    public class ServiceBase<TEntity> : IServiceBase<TEntity> where TEntity : class
    {
        /// <summary>
        /// Each shown subclass passes its own specific repository here as well, so inherited and
        /// specific calls reach the same object.
        /// </summary>
        private readonly IRepositoryBase<TEntity> _repository;

        public ServiceBase(IRepositoryBase<TEntity> repository)
        {
            _repository = repository;
        }

        public void Add(TEntity obj)
        {
            _repository.Add(obj);
        }

        public TEntity GetById(int id)
        {
            return _repository.GetById(id);
        }

        public IEnumerable<TEntity> GetAll()
        {
            return _repository.GetAll();
        }

        public void Update(TEntity obj)
        {
            _repository.Update(obj);
        }

        public void Remove(TEntity obj)
        {
            _repository.Remove(obj);
        }
    }
}
