/*
 * Application-layer generic CRUD facade. Each of its five operations passes its argument unchanged
 * to the domain IServiceBase given to the constructor and returns that service's result, with no
 * checks or state of its own.
 */
using System.Collections.Generic;
using LansaRen.Application.Interface;
using LansaRen.Domain.Interfaces.Service;

namespace LansaRen.Application
{
    public class AppServiceBase<TEntity> : IAppServiceBase<TEntity> where TEntity : class
    {
        /// <summary>
        /// The only collaborator, set once and never null-checked, so a null argument shows up as a
        /// NullReferenceException on the first call.
        /// </summary>
        private readonly IServiceBase<TEntity> _serviceBase;

        public AppServiceBase(IServiceBase<TEntity> serviceBase)
        {
            _serviceBase = serviceBase;
        }

        public void Add(TEntity obj)
        {
            _serviceBase.Add(obj);
        }

        public TEntity GetById(int id)
        {
            return _serviceBase.GetById(id);
        }

        public IEnumerable<TEntity> GetAll()
        {
            return _serviceBase.GetAll();
        }

        public void Update(TEntity obj)
        {
            _serviceBase.Update(obj);
        }

        public void Remove(TEntity obj)
        {
            _serviceBase.Remove(obj);
        }
    }
}
