/*
 * Generic repository base that gives every instance two database contexts, one on the ecf ODBC
 * data source and one on ecflight, for subclasses to query. All five generic CRUD methods throw
 * NotSupportedException, so data access works only through a subclass's own methods.
 */
using System;
using System.Collections.Generic;
using LansaRen.Domain.Interfaces.Repositories;
using LansaRen.Infra.Data.Context;

namespace LansaRen.Infra.Data.Repositories
{
    public class RepositoryBase<TEntity> : IRepositoryBase<TEntity> where TEntity : class
    {
        //Conexões ODBC: a fonte de dados aponta para o servidor de cada banco
        protected readonly EcfDataBaseContext EcfDataBaseContext = new EcfDataBaseContext("DSN=ecf");
        /// <summary>
        /// Both fields are field initializers, so each repository instance builds its own pair of
        /// contexts before any constructor body runs.
        /// </summary>
        protected readonly EcfLightDataBaseContext EcfLightDataBaseContext = new EcfLightDataBaseContext("DSN=ecflight");

        public void Add(TEntity obj)
        {
            throw new NotSupportedException();
        }

        public TEntity GetById(int id)
        {
            throw new NotSupportedException();
        }

        public IEnumerable<TEntity> GetAll()
        {
            throw new NotSupportedException();
        }

        public void Update(TEntity obj)
        {
            throw new NotSupportedException();
        }

        public void Remove(TEntity obj)
        {
            throw new NotSupportedException();
        }
    }
}
