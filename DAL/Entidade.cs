// Base das entidades: as propriedades de navegacao (antes EntityRef/EntitySet do LINQ to SQL).
// Dentro de uma consulta o linq2db as traduz pelo [Association]; fora dela carregam sob demanda
// pelo contexto que leu a entidade.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Runtime.CompilerServices;
using LinqToDB.Mapping;

namespace DAL
{
    public abstract class Entidade
    {
        internal DALDataContext _contexto;
        /// <summary>
        /// Per navigation property name: a reference stores {foreign key value at load, loaded
        /// entity}; a list stores {null, its ListaEntidades}.
        /// </summary>
        readonly Dictionary<string, object[]> _navegacao = new Dictionary<string, object[]>();

        // Chave desta entidade e chave da outra ponta, lidas do [Association] da propriedade.
        internal (PropertyInfo este, PropertyInfo outro) Chaves(string nome, Type outroTipo)
        {
            var prop = GetType().GetProperty(nome);
            var a = prop.GetCustomAttribute<AssociationAttribute>();
            // ThisKey is looked up on the class that declares the navigation property and OtherKey
            // on the other type, both DeclaredOnly. Key properties must therefore be declared in
            // those classes, not inherited.
            return (prop.DeclaringType.GetProperty(a.ThisKey, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly),
                outroTipo.GetProperty(a.OtherKey, BindingFlags.Public | BindingFlags.Instance | BindingFlags.DeclaredOnly));
        }

        /// <summary>
        /// The cached entity is reused while the foreign key still equals the value it was loaded
        /// for. Changing CD_UNIDADE, for example, makes the next read query again. A failed lookup
        /// caches null the same way.
        /// </summary>
        protected T Ref<T>([CallerMemberName] string nome = null) where T : Entidade
        {
            var (este, outro) = Chaves(nome, typeof(T));
            object chave = este.GetValue(this);
            if (_navegacao.TryGetValue(nome, out var v) && Equals(v[0], chave)) return (T)v[1];
            // An entity never attached to a context, or one with a null foreign key, returns null
            // without querying.
            if (_contexto == null || chave == null) return null;
            T r = _contexto.Carregar<T>(outro, chave).FirstOrDefault();
            _navegacao[nome] = new object[] { chave, r };
            return r;
        }

        /// <summary>
        /// The setter copies the other entity's key into this foreign key, or null when clearing,
        /// and caches the pair so the getter returns this very instance without a query.
        /// </summary>
        protected void Ref<T>(T valor, [CallerMemberName] string nome = null) where T : Entidade
        {
            var (este, outro) = Chaves(nome, typeof(T));
            este.SetValue(this, valor == null ? null : outro.GetValue(valor));
            _navegacao[nome] = new object[] { este.GetValue(this), valor };
        }

        protected ListaEntidades<T> Lista<T>([CallerMemberName] string nome = null) where T : Entidade
        {
            // One list per property for the entity's lifetime. Its rows are loaded only when first
            // touched.
            if (!_navegacao.TryGetValue(nome, out var v)) _navegacao[nome] = v = new object[] { null, new ListaEntidades<T>(this, nome) };
            return (ListaEntidades<T>)v[1];
        }

        /// <summary>
        /// Only lists are yielded, so SubmitChanges looks for new children in lists alone; an
        /// entity assigned through a reference setter is not inserted by that.
        /// </summary>
        internal IEnumerable<IListaEntidades> Listas => _navegacao.Values.Select(v => v[1]).OfType<IListaEntidades>();
    }

    internal interface IListaEntidades
    {
        IEnumerable<Entidade> Novos();
        void LigarNovos();
    }

    /// <summary>Os filhos de uma entidade (o EntitySet do LINQ to SQL); um filho novo posto aqui é inserido no SubmitChanges.</summary>
    public class ListaEntidades<T> : IList<T>, IListaEntidades where T : Entidade
    {
        readonly Entidade _pai;
        readonly string _nome;
        List<T> _itens;

        internal ListaEntidades(Entidade pai, string nome) { _pai = pai; _nome = nome; }

        List<T> Itens
        {
            get
            {
                if (_itens != null) return _itens;
                var (este, outro) = _pai.Chaves(_nome, typeof(T));
                // An entity with no context, such as one just created, starts with an empty list.
                // Once loaded or created, the list is never reloaded from the database.
                _itens = _pai._contexto == null ? new List<T>() : _pai._contexto.Carregar<T>(outro, este.GetValue(_pai)).ToList();
                return _itens;
            }
        }

        /// <summary>
        /// Children count as new when they were never read by, or scheduled on, a context. A list
        /// never touched yields nothing.
        /// </summary>
        IEnumerable<Entidade> IListaEntidades.Novos() => _itens == null ? Enumerable.Empty<Entidade>() : _itens.Where(i => i._contexto == null);

        // Os filhos novos recebem a chave do pai (já gravado) antes de serem inseridos.
        void IListaEntidades.LigarNovos()
        {
            var (este, outro) = _pai.Chaves(_nome, typeof(T));
            // The parent's ThisKey value is copied into each new child's OtherKey; SubmitChanges
            // calls this after the parent has its generated key.
            foreach (var i in ((IListaEntidades)this).Novos()) outro.SetValue(i, este.GetValue(_pai));
        }

        public T this[int index] { get => Itens[index]; set => Itens[index] = value; }
        public int Count => Itens.Count;
        public bool IsReadOnly => false;
        /// <summary>
        /// Add ignores an instance that is already present. Removing a child only drops it from the
        /// list and does not schedule its deletion.
        /// </summary>
        public void Add(T item) { if (!Itens.Contains(item)) Itens.Add(item); }
        public void Clear() => Itens.Clear();
        public bool Contains(T item) => Itens.Contains(item);
        public void CopyTo(T[] array, int arrayIndex) => Itens.CopyTo(array, arrayIndex);
        public IEnumerator<T> GetEnumerator() => Itens.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
        public int IndexOf(T item) => Itens.IndexOf(item);
        public void Insert(int index, T item) => Itens.Insert(index, item);
        public bool Remove(T item) => Itens.Remove(item);
        public void RemoveAt(int index) => Itens.RemoveAt(index);
    }
}
