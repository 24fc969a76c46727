/*
 * Declares an internal class holding only an empty constructor.
 */
using System.Data.Odbc;
using LansaRen.Domain.Entities;


namespace LansaRen.Infra.Data.Context
{
    class JrDataBaseContext
    {
        
        public JrDataBaseContext()
        {
        }
    }
}
