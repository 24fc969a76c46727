// Substituto do Ninject (o NuGet daqui não serve o pacote Ninject): um contêiner pequeno com o
// que App.xaml.cs chama — Bind<T>().To<TImpl>(), Bind(Type).To(Type) com tipos genéricos abertos
// e Get<T>() — que monta os objetos por injeção no construtor.
using System;
using System.Collections.Generic;
using System.Linq;

namespace Ninject
{
    public interface IKernel
    {
        Vinculo Bind<TServico>();
        Vinculo Bind(Type servico);
        TServico Get<TServico>();
    }

    public class Vinculo
    {
        private readonly Type _servico;
        private readonly IDictionary<Type, Type> _vinculos;

        internal Vinculo(Type servico, IDictionary<Type, Type> vinculos)
        {
            _servico = servico;
            _vinculos = vinculos;
        }

        public void To<TImplementacao>()
        {
            To(typeof(TImplementacao));
        }

        public void To(Type implementacao)
        {
            // A repeated Bind for the same service replaces the earlier target here. Ninject
            // instead keeps both bindings and throws ActivationException on Get when more than one
            // matches.
            _vinculos[_servico] = implementacao;
        }
    }

    public class StandardKernel : IKernel
    {
        private readonly Dictionary<Type, Type> _vinculos = new Dictionary<Type, Type>();

        public Vinculo Bind<TServico>()
        {
            return Bind(typeof(TServico));
        }

        public Vinculo Bind(Type servico)
        {
            return new Vinculo(servico, _vinculos);
        }

        public TServico Get<TServico>()
        {
            return (TServico)Resolver(typeof(TServico));
        }

        private object Resolver(Type servico)
        {
            Type implementacao;
            if (!_vinculos.TryGetValue(servico, out implementacao))
            {
                if (servico.IsGenericType && _vinculos.TryGetValue(servico.GetGenericTypeDefinition(), out implementacao))
                    implementacao = implementacao.MakeGenericType(servico.GetGenericArguments());
                else if (!servico.IsAbstract && !servico.IsInterface)
                    implementacao = servico;
                else
                    throw new InvalidOperationException("Nenhum vínculo para " + servico.FullName);
            }

            var construtor = implementacao.GetConstructors().OrderByDescending(c => c.GetParameters().Length).First();
            var argumentos = construtor.GetParameters().Select(p => Resolver(p.ParameterType)).ToArray();
            return construtor.Invoke(argumentos);
        }
    }
}
