// O contexto do banco (antes um DataContext do LINQ to SQL) sobre linq2db e MySqlConnector, com o
// MariaDB no lugar do SQL Server. Guarda as entidades lidas e grava o que mudou no SubmitChanges.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using LinqToDB;
using LinqToDB.Data;
using LinqToDB.DataProvider.MySql;
using LinqToDB.Interceptors;
using LinqToDB.Mapping;
using LinqToDB.SqlQuery;

namespace DAL
{
    /// <summary>
    /// One object is both the database connection and its own entity interceptor. Every table row
    /// linq2db builds passes through EntityCreated, which keeps a single instance per primary key
    /// and snapshots that row's non-key columns. SubmitChanges writes the queued inserts and
    /// deletes. It updates only the tracked rows whose current values differ from their snapshot.
    /// </summary>
    public class DALDataContext : DataConnection, IEntityServiceInterceptor
    {
        /// <summary>
        /// Every class in this assembly carrying [Table] directly. The constructor creates one
        /// table per entry, and EntityCreated tracks only objects of these types, so query
        /// projections into other types are left alone.
        /// </summary>
        static readonly Type[] Tabelas = typeof(DALDataContext).Assembly.GetTypes().Where(t => t.GetCustomAttribute<TableAttribute>(false) != null).ToArray();
        /// <summary>
        /// Connection strings whose tables were already created in this process. The
        /// create-if-missing pass and the seed check run once per database per process, not once
        /// per context. All access goes through a lock on this set.
        /// </summary>
        static readonly HashSet<string> Criadas = new HashSet<string>();

        /// <summary>
        /// Identity map keyed by Chave, for example "TB_GOU_PEDIDO|42". When a later query returns
        /// the same row, it yields the instance already held here.
        /// </summary>
        readonly Dictionary<string, Entidade> _mapa = new Dictionary<string, Entidade>();
        /// <summary>
        /// Non-key column values of each tracked entity as read or as last saved. It is keyed by
        /// instance through PorReferencia, so two distinct objects never share an entry whatever
        /// their Equals says.
        /// </summary>
        readonly Dictionary<Entidade, object[]> _originais = new Dictionary<Entidade, object[]>(new PorReferencia());
        /// <summary>
        /// Inserts are kept in scheduling order and may repeat; deletes are kept without repeats
        /// because Agendar checks. Both lists are emptied after a successful submit or by
        /// Descartar.
        /// </summary>
        readonly List<Entidade> _inserir = new List<Entidade>(), _excluir = new List<Entidade>();

        // Tipos das colunas ao criar as tabelas: texto sem limite curto e decimal com 4 casas.
        static readonly MappingSchema Esquema = new MappingSchema();
        /// <summary>
        /// The static field initializers, Esquema included, have already run when this body
        /// executes. Because of that, both defaults are in place before the first context passes
        /// the schema to linq2db.
        /// </summary>
        static DALDataContext()
        {
            // Every string column is created as Text unless its [Column] gives a DbType.
            // TB_GOU_MESA's key and the XML columns of TB_FIS_NFCE and TB_FIS_NFE do so.
            Esquema.SetDataType(typeof(string), new SqlDataType(new DbDataType(typeof(string), DataType.Text)));
            // Every decimal column, nullable or not, becomes precision 18 with 4 decimal places,
            // so a value such as 12.34567 is stored rounded to 4 places.
            Esquema.SetDataType(typeof(decimal), new SqlDataType(new DbDataType(typeof(decimal), DataType.Decimal, null, null, 18, 4)));
        }

        /// <summary>
        /// LerConexao runs for every new context, so the settings file is read and decrypted each
        /// time one is opened. The connection string it yields is also the key checked in Criadas.
        /// </summary>
        public DALDataContext() : base(new DataOptions().UseMySql(LerConexao(), MySqlVersion.MariaDB10, MySqlProvider.MySqlConnector).UseMappingSchema(Esquema))
        {
            // Without this registration, rows read on this connection would not reach
            // EntityCreated. They would then not be tracked, and SubmitChanges would never update
            // them.
            AddInterceptor(this);
            // The lock spans creation and seeding, so two contexts opened at the same moment on a
            // fresh database cannot both find the user table empty and both seed it.
            lock (Criadas)
                if (!Criadas.Contains(ConnectionString))
                {
                    // Op binds Criar<T> for each table type. With CreateIfNotExists an existing
                    // table and its rows are left as they are, so a column later added to an
                    // entity class is not added to a table that already exists.
                    foreach (var t in Tabelas) Op(nameof(Criar), t)(this, null);
                    // Num banco novo, o primeiro usuário: o administrador do login (README), para mudar em Cadastros › Usuários.
                    if (!TB_CFG_USUARIO.Any())
                        this.Insert(new TB_CFG_USUARIO { NOME = "ADMINISTRADOR", LOGIN = "ADMIN", SENHA = "ADMIN", TIPO = "A", ST_ATIVO = "S", CD_EMPRESA = 1, DT_CAD = DateTime.Now, DT_ALT = DateTime.Now });
                    // The connection string is recorded only after creation and seeding succeed.
                    // If either throws, the next context tries again.
                    Criadas.Add(ConnectionString);
                }
        }

        // A string de conexão fica cifrada em C:\GourmetDB\Gourmet.Bin, seção Gourmet, chave ConectStrings.
        static string LerConexao() => Utils.Arquivos.Desencripta(new FileIni(@"C:\GourmetDB\Gourmet.Bin").ReadValue("Gourmet", "ConectStrings").Trim());

#region Tabelas
        /// <summary>
        /// Each access builds a new lightweight wrapper over GetTable and nothing is cached. Every
        /// wrapper schedules into, and locks on, this same context.
        /// </summary>
        public Tabela<TB_CFG_AUDITORIA> TB_CFG_AUDITORIA => new Tabela<TB_CFG_AUDITORIA>(this);
        public Tabela<TB_CFG_BALANCA> TB_CFG_BALANCA => new Tabela<TB_CFG_BALANCA>(this);
        public Tabela<TB_CFG_EMPRESA> TB_CFG_EMPRESA => new Tabela<TB_CFG_EMPRESA>(this);
        public Tabela<TB_CFG_EMPRESA_KEYS> TB_CFG_EMPRESA_KEYS => new Tabela<TB_CFG_EMPRESA_KEYS>(this);
        public Tabela<TB_CFG_IMPRESSORA> TB_CFG_IMPRESSORA => new Tabela<TB_CFG_IMPRESSORA>(this);
        public Tabela<TB_CFG_MODULOS> TB_CFG_MODULOS => new Tabela<TB_CFG_MODULOS>(this);
        public Tabela<TB_CFG_PAINEL_ELETRONICO> TB_CFG_PAINEL_ELETRONICO => new Tabela<TB_CFG_PAINEL_ELETRONICO>(this);
        public Tabela<TB_CFG_PARAMETROS> TB_CFG_PARAMETROS => new Tabela<TB_CFG_PARAMETROS>(this);
        public Tabela<TB_CFG_USUARIO> TB_CFG_USUARIO => new Tabela<TB_CFG_USUARIO>(this);
        public Tabela<TB_EST_COMPOSICAOITEM> TB_EST_COMPOSICAOITEM => new Tabela<TB_EST_COMPOSICAOITEM>(this);
        public Tabela<TB_EST_ESTOQUE> TB_EST_ESTOQUE => new Tabela<TB_EST_ESTOQUE>(this);
        public Tabela<TB_EST_GRUPOADICIONAIS> TB_EST_GRUPOADICIONAIS => new Tabela<TB_EST_GRUPOADICIONAIS>(this);
        public Tabela<TB_EST_GRUPOITEM> TB_EST_GRUPOITEM => new Tabela<TB_EST_GRUPOITEM>(this);
        public Tabela<TB_EST_GRUPO_X_PRODUTO> TB_EST_GRUPO_X_PRODUTO => new Tabela<TB_EST_GRUPO_X_PRODUTO>(this);
        public Tabela<TB_EST_PRECOITEM> TB_EST_PRECOITEM => new Tabela<TB_EST_PRECOITEM>(this);
        public Tabela<TB_EST_PRODUTO> TB_EST_PRODUTO => new Tabela<TB_EST_PRODUTO>(this);
        public Tabela<TB_EST_PRODUTO_COMP_FIXO> TB_EST_PRODUTO_COMP_FIXO => new Tabela<TB_EST_PRODUTO_COMP_FIXO>(this);
        public Tabela<TB_EST_UNIDADEMEDIDA> TB_EST_UNIDADEMEDIDA => new Tabela<TB_EST_UNIDADEMEDIDA>(this);
        public Tabela<TB_FIN_BANCO> TB_FIN_BANCO => new Tabela<TB_FIN_BANCO>(this);
        public Tabela<TB_FIN_CAIXABANCO> TB_FIN_CAIXABANCO => new Tabela<TB_FIN_CAIXABANCO>(this);
        public Tabela<TB_FIN_CAIXADIARIO> TB_FIN_CAIXADIARIO => new Tabela<TB_FIN_CAIXADIARIO>(this);
        public Tabela<TB_FIN_CENTROCUSTO> TB_FIN_CENTROCUSTO => new Tabela<TB_FIN_CENTROCUSTO>(this);
        public Tabela<TB_FIN_CIDADE> TB_FIN_CIDADE => new Tabela<TB_FIN_CIDADE>(this);
        public Tabela<TB_FIN_CLIFOR> TB_FIN_CLIFOR => new Tabela<TB_FIN_CLIFOR>(this);
        public Tabela<TB_FIN_CONDICAOPAGAMENTO> TB_FIN_CONDICAOPAGAMENTO => new Tabela<TB_FIN_CONDICAOPAGAMENTO>(this);
        public Tabela<TB_FIN_CREDITOCLIFOR> TB_FIN_CREDITOCLIFOR => new Tabela<TB_FIN_CREDITOCLIFOR>(this);
        public Tabela<TB_FIN_DETALHECAIXA> TB_FIN_DETALHECAIXA => new Tabela<TB_FIN_DETALHECAIXA>(this);
        public Tabela<TB_FIN_DUPLICATA> TB_FIN_DUPLICATA => new Tabela<TB_FIN_DUPLICATA>(this);
        public Tabela<TB_FIN_ENDERECO> TB_FIN_ENDERECO => new Tabela<TB_FIN_ENDERECO>(this);
        public Tabela<TB_FIN_ENTRAGA_REGIAO> TB_FIN_ENTRAGA_REGIAO => new Tabela<TB_FIN_ENTRAGA_REGIAO>(this);
        public Tabela<TB_FIN_ENTREGADOR> TB_FIN_ENTREGADOR => new Tabela<TB_FIN_ENTREGADOR>(this);
        public Tabela<TB_FIN_FORMAPGTO> TB_FIN_FORMAPGTO => new Tabela<TB_FIN_FORMAPGTO>(this);
        public Tabela<TB_FIN_LIQUIDACAO> TB_FIN_LIQUIDACAO => new Tabela<TB_FIN_LIQUIDACAO>(this);
        public Tabela<TB_FIN_MOVCAIXABANCO> TB_FIN_MOVCAIXABANCO => new Tabela<TB_FIN_MOVCAIXABANCO>(this);
        public Tabela<TB_FIN_PARCELA> TB_FIN_PARCELA => new Tabela<TB_FIN_PARCELA>(this);
        public Tabela<TB_FIN_SANGRIA> TB_FIN_SANGRIA => new Tabela<TB_FIN_SANGRIA>(this);
        public Tabela<TB_FIN_UF> TB_FIN_UF => new Tabela<TB_FIN_UF>(this);
        public Tabela<TB_FIS_CFGNOTA> TB_FIS_CFGNOTA => new Tabela<TB_FIS_CFGNOTA>(this);
        public Tabela<TB_FIS_ITEMNOTA> TB_FIS_ITEMNOTA => new Tabela<TB_FIS_ITEMNOTA>(this);
        public Tabela<TB_FIS_NFCE> TB_FIS_NFCE => new Tabela<TB_FIS_NFCE>(this);
        public Tabela<TB_FIS_NFE> TB_FIS_NFE => new Tabela<TB_FIS_NFE>(this);
        public Tabela<TB_FIS_NOTA> TB_FIS_NOTA => new Tabela<TB_FIS_NOTA>(this);
        public Tabela<TB_GOU_ADIANTAMENTOS> TB_GOU_ADIANTAMENTOS => new Tabela<TB_GOU_ADIANTAMENTOS>(this);
        public Tabela<TB_GOU_AGENDAPRINT> TB_GOU_AGENDAPRINT => new Tabela<TB_GOU_AGENDAPRINT>(this);
        public Tabela<TB_GOU_AMBIENTE> TB_GOU_AMBIENTE => new Tabela<TB_GOU_AMBIENTE>(this);
        public Tabela<TB_GOU_CALCULAFREELANCER> TB_GOU_CALCULAFREELANCER => new Tabela<TB_GOU_CALCULAFREELANCER>(this);
        public Tabela<TB_GOU_COUVERT> TB_GOU_COUVERT => new Tabela<TB_GOU_COUVERT>(this);
        public Tabela<TB_GOU_DELIVERY> TB_GOU_DELIVERY => new Tabela<TB_GOU_DELIVERY>(this);
        public Tabela<TB_GOU_FREELANCER> TB_GOU_FREELANCER => new Tabela<TB_GOU_FREELANCER>(this);
        public Tabela<TB_GOU_ITEMADICIONAL> TB_GOU_ITEMADICIONAL => new Tabela<TB_GOU_ITEMADICIONAL>(this);
        public Tabela<TB_GOU_ITEMCOMPLEMENTO> TB_GOU_ITEMCOMPLEMENTO => new Tabela<TB_GOU_ITEMCOMPLEMENTO>(this);
        public Tabela<TB_GOU_ITEMPEDIDO> TB_GOU_ITEMPEDIDO => new Tabela<TB_GOU_ITEMPEDIDO>(this);
        public Tabela<TB_GOU_MESA> TB_GOU_MESA => new Tabela<TB_GOU_MESA>(this);
        public Tabela<TB_GOU_PEDIDO> TB_GOU_PEDIDO => new Tabela<TB_GOU_PEDIDO>(this);
        public Tabela<TB_GOU_RESERVA> TB_GOU_RESERVA => new Tabela<TB_GOU_RESERVA>(this);
        public Tabela<TB_GOU_SENHAS> TB_GOU_SENHAS => new Tabela<TB_GOU_SENHAS>(this);
#endregion

        /// <summary>
        /// The lock on the context is the same one taken by ExecuteCommand, Carregar and
        /// Provedor.Execute, so a submit never shares the connection with a running query.
        /// </summary>
        public void SubmitChanges()
        {
            lock (this) Submeter();
        }

        void Submeter()
        {
            // The method opens and commits its own transaction only when none is active on the
            // connection and no System.Transactions scope is current. Otherwise the caller owns
            // commit and rollback; Descartar is the rollback path.
            bool propria = Transaction == null && System.Transactions.Transaction.Current == null;
            if (propria) BeginTransaction();
            // These are the entities written in this call. They are tracked only after commit,
            // when Inserir has already stored their generated keys, so Chave uses the real key
            // instead of 0.
            var gravadas = new List<Entidade>();
            try
            {
                // The queue starts with the scheduled inserts. It then adds the new children found
                // in lists of already tracked entities, after LigarNovos has copied the parent's
                // key into them.
                var fila = new List<Entidade>(_inserir);
                foreach (var e in _originais.Keys) foreach (var l in e.Listas) { l.LigarNovos(); fila.AddRange(l.Novos()); }
                // The loop runs over Count rather than using foreach because it appends to fila
                // while running. For example, a new pedido is inserted and gets CD_PEDIDO 42.
                // LigarNovos sets 42 on its new items, which join the queue. Each item, once
                // inserted, passes its own key on to its new complements the same way.
                for (int i = 0; i < fila.Count; i++)
                {
                    // An entity can enter the queue twice, once from _inserir and once from a
                    // parent's list, or through duplicate InsertOnSubmit calls. It is still
                    // written only once.
                    if (gravadas.Contains(fila[i])) continue;
                    Op(nameof(Inserir), fila[i].GetType())(this, fila[i]);
                    gravadas.Add(fila[i]);
                    foreach (var l in fila[i].Listas) { l.LigarNovos(); fila.AddRange(l.Novos().Where(n => !fila.Contains(n))); }
                }
                // Only tracked, non-deleted entities whose non-key values differ from the snapshot
                // are updated. SequenceEqual compares each boxed value with Equals, so 1.50m
                // against 1.5m counts as unchanged. Key columns are not in the snapshot, so
                // editing a key alone triggers no update.
                foreach (var e in _originais.Where(o => !_excluir.Contains(o.Key) && !o.Value.SequenceEqual(Valores(o.Key))).Select(o => o.Key).ToList())
                    Op(nameof(Atualizar), e.GetType())(this, e);
                // Deletes run last, after all inserts and updates, inside the same transaction.
                foreach (var e in _excluir) Op(nameof(Excluir), e.GetType())(this, e);
                if (propria) CommitTransaction();
            }
            catch
            {
                // If the submit fails, the queues, snapshots and identity map keep the state they
                // had before the call; only the transaction opened here is rolled back.
                if (propria) RollbackTransaction();
                throw;
            }
            // Deleted entities leave both the map and the snapshots. The remaining snapshots are
            // then refreshed to the current values, so the rows just updated are not updated again
            // on the next submit.
            foreach (var e in _excluir) { _originais.Remove(e); _mapa.Remove(Chave(e)); }
            foreach (var e in _originais.Keys.ToList()) _originais[e] = Valores(e);
            foreach (var e in gravadas) Rastrear(e);
            _inserir.Clear();
            _excluir.Clear();
        }

        /// <summary>Executa o T-SQL dado, adaptado ao MariaDB: [dbo].[X] vira `X` e DBCC CHECKIDENT vira AUTO_INCREMENT.</summary>
        public int ExecuteCommand(string command, params object[] parameters)
        {
            // A reseed to n becomes AUTO_INCREMENT n+1, the next value to hand out. For example,
            // DBCC CHECKIDENT('[TB_GOU_SENHAS]', RESEED, 0) becomes ALTER TABLE `TB_GOU_SENHAS`
            // AUTO_INCREMENT = 1. This must run before the bracket rewrite below, because its
            // pattern matches the brackets in the table name.
            string sql = Regex.Replace(command, @"DBCC\s+CHECKIDENT\s*\(\s*'\[?(\w+)\]?'\s*,\s*RESEED\s*,\s*(\d+)\s*\)",
                m => "ALTER TABLE `" + m.Groups[1].Value + "` AUTO_INCREMENT = " + (long.Parse(m.Groups[2].Value) + 1), RegexOptions.IgnoreCase);
            // "[dbo]." is removed first so the bracket rewrite leaves a bare name;
            // "[dbo].[TB_GOU_MESA]" ends as `TB_GOU_MESA`.
            sql = Regex.Replace(sql, @"\[dbo\]\.", "", RegexOptions.IgnoreCase);
            // Only brackets around word characters are converted. A bracketed name containing
            // spaces or dots is left as it is.
            sql = Regex.Replace(sql, @"\[(\w+)\]", "`$1`");
            // The placeholders {0}, {1} become @p0, @p1, matching the DataParameters named p0, p1
            // built from the arguments by position.
            sql = Regex.Replace(sql, @"\{(\d+)\}", "@p$1");
            lock (this) return this.Execute(sql, parameters.Select((p, i) => new DataParameter("p" + i, p)).ToArray());
        }

        /// <summary>
        /// A scheduled insert gets _contexto at once. This keeps it out of any parent list's Novos,
        /// so it is written from _inserir only. A null argument throws before anything is queued.
        /// </summary>
        internal void Agendar(Entidade e, bool inserir)
        {
            if (e == null) throw new ArgumentNullException(nameof(e));
            if (inserir) { e._contexto = this; _inserir.Add(e); }
            else if (!_excluir.Contains(e)) _excluir.Add(e);
        }

        // Desfaz o que estava agendado (RollBack da transação compartilhada).
        internal void Descartar()
        {
            // Only the transaction open on this connection is rolled back. Tracked snapshots and
            // the identity map are not touched, so entities edited in memory keep their edits.
            if (Transaction != null) RollbackTransaction();
            _inserir.Clear();
            _excluir.Clear();
        }

        /// <summary>
        /// The method builds x =&gt; x.&lt;chave&gt; == valor. The constant is typed to the key
        /// property, so an int value can be matched against an int? column; for example, a
        /// product's CD_PRODUTO 5 is matched against TB_EST_PRECOITEM.CD_PRODUTO. The rows pass
        /// through EntityCreated, so already tracked ones come back as the same instances.
        /// </summary>
        internal List<T> Carregar<T>(PropertyInfo chave, object valor) where T : Entidade
        {
            var p = Expression.Parameter(typeof(T));
            var igual = Expression.Equal(Expression.Property(p, chave), Expression.Constant(valor, chave.PropertyType));
            lock (this) return this.GetTable<T>().Where(Expression.Lambda<Func<T, bool>>(igual, p)).ToList();
        }

        /// <summary>
        /// When the key is already mapped, the freshly read object is replaced by the held
        /// instance. A re-query therefore keeps that instance's unsaved edits and does not show
        /// newer values from the database.
        /// </summary>
        object IEntityServiceInterceptor.EntityCreated(EntityCreatedEventData eventData, object entity)
        {
            if (!(entity is Entidade e) || !Tabelas.Contains(e.GetType())) return entity;
            if (_mapa.TryGetValue(Chave(e), out var ja)) return ja;
            Rastrear(e);
            return e;
        }

        /// <summary>
        /// Rastrear serves both rows just read and rows just inserted. It overwrites any map entry
        /// with the same key.
        /// </summary>
        void Rastrear(Entidade e)
        {
            e._contexto = this;
            _mapa[Chave(e)] = e;
            _originais[e] = Valores(e);
        }

        IEnumerable<ColumnDescriptor> Colunas(Type t) => MappingSchema.GetEntityDescriptor(t).Columns;
        /// <summary>
        /// The type name keeps equal keys in different tables apart. Composite keys give strings
        /// such as "TB_EST_GRUPO_X_PRODUTO|3|8", and a null key part joins as an empty string.
        /// </summary>
        string Chave(Entidade e) => e.GetType().Name + "|" + string.Join("|", Colunas(e.GetType()).Where(c => c.IsPrimaryKey).Select(c => c.MemberAccessor.GetValue(e)));
        /// <summary>
        /// A table whose columns are all key columns yields an empty array. Its snapshot therefore
        /// always equals its current values, and its rows are never updated.
        /// </summary>
        object[] Valores(Entidade e) => Colunas(e.GetType()).Where(c => !c.IsPrimaryKey).Select(c => c.MemberAccessor.GetValue(e)).ToArray();

        /// <summary>
        /// Delegates are cached per operation name plus the type's full name and shared by every
        /// context. All access goes through a lock on the dictionary.
        /// </summary>
        static readonly Dictionary<string, Action<DALDataContext, object>> Ops = new Dictionary<string, Action<DALDataContext, object>>();
        /// <summary>
        /// The method binds the private static generic method named nome, closed over t, for
        /// example Inserir&lt;TB_GOU_PEDIDO&gt;. The queues hold plain Entidade, while linq2db's
        /// CreateTable, Insert, Update and Delete are generic over the entity type. Any method
        /// named here must be static, non-public and take (DALDataContext, object).
        /// </summary>
        static Action<DALDataContext, object> Op(string nome, Type t)
        {
            lock (Ops)
            {
                if (!Ops.TryGetValue(nome + t.FullName, out var a))
                    Ops[nome + t.FullName] = a = (Action<DALDataContext, object>)typeof(DALDataContext).GetMethod(nome, BindingFlags.NonPublic | BindingFlags.Static)
                        .MakeGenericMethod(t).CreateDelegate(typeof(Action<DALDataContext, object>));
                return a;
            }
        }

        static void Criar<T>(DALDataContext c, object e) => c.CreateTable<T>(tableOptions: TableOptions.CreateIfNotExists);
        static void Atualizar<T>(DALDataContext c, object e) => c.Update((T)e);
        static void Excluir<T>(DALDataContext c, object e) => c.Delete((T)e);
        /// <summary>
        /// When the table has an identity column, InsertWithIdentity returns the generated value.
        /// That value is converted to the property's type and written back, so Chave and LigarNovos
        /// see the real key. Tables without identity are inserted with the key the caller set.
        /// </summary>
        static void Inserir<T>(DALDataContext c, object e)
        {
            var id = c.Colunas(typeof(T)).FirstOrDefault(x => x.IsIdentity);
            if (id == null) c.Insert((T)e);
            else id.MemberAccessor.SetValue(e, Convert.ChangeType(c.InsertWithIdentity((T)e), id.MemberType));
        }

        /// <summary>
        /// This is the comparer for _originais: two entries are the same only when they are the
        /// same object.
        /// </summary>
        class PorReferencia : IEqualityComparer<Entidade>
        {
            public bool Equals(Entidade x, Entidade y) => ReferenceEquals(x, y);
            public int GetHashCode(Entidade o) => RuntimeHelpers.GetHashCode(o);
        }
    }

    /// <summary>Uma tabela do contexto (o Table&lt;T&gt; do LINQ to SQL): consulta LINQ mais as operações agendadas para o SubmitChanges.</summary>
    public class Tabela<T> : Consulta<T> where T : Entidade
    {
        readonly DALDataContext _contexto;

        /// <summary>
        /// The context itself is the lock object handed to the query and its provider.
        /// </summary>
        internal Tabela(DALDataContext contexto) : base(contexto.GetTable<T>(), contexto) { _contexto = contexto; }

        public void InsertOnSubmit(T entity) => _contexto.Agendar(entity, true);
        public void DeleteOnSubmit(T entity) => _contexto.Agendar(entity, false);
        public void DeleteAllOnSubmit<TSubEntity>(IEnumerable<TSubEntity> entities) where TSubEntity : T
        {
            // The sequence is copied to a list before scheduling, so it is enumerated once however
            // it was built.
            foreach (var e in entities.ToList()) DeleteOnSubmit(e);
        }
    }

    /// <summary>Uma consulta sobre as tabelas; como no LINQ to SQL, é IListSource, para o BindingSource e as grades a ligarem como lista.
    /// Lê tudo antes de entregar a primeira linha, com a conexão travada: o MariaDB não tem dois leitores abertos numa conexão.</summary>
    public class Consulta<T> : IOrderedQueryable<T>, IListSource
    {
        readonly IQueryable<T> _interna;
        readonly object _trava;
        /// <summary>
        /// The provider is wrapped so that every further LINQ operator applied to this query again
        /// yields a Consulta sharing the same lock.
        /// </summary>
        internal Consulta(IQueryable<T> interna, object trava) { _interna = interna; _trava = trava; Provider = new Provedor(interna.Provider, trava); }

        public Type ElementType => typeof(T);
        public Expression Expression => _interna.Expression;
        public IQueryProvider Provider { get; }
        // Lida de uma vez: o BindingSource do Mono chama Reset() no enumerador, que o linq2db recusa.
        public IEnumerator<T> GetEnumerator() => _interna.ToList().GetEnumerator();
        System.Collections.IEnumerator System.Collections.IEnumerable.GetEnumerator() => GetEnumerator();
        bool IListSource.ContainsListCollection => false;
        /// <summary>
        /// The grid receives a BindingList over a new copy of the rows. Adding or removing rows in
        /// it schedules no insert or delete on the context.
        /// </summary>
        System.Collections.IList IListSource.GetList() => new BindingList<T>(this.ToList());
    }

    /// <summary>Repassa as consultas ao linq2db e devolve cada uma como Consulta.</summary>
    public class Provedor : IQueryProvider
    {
        readonly IQueryProvider Interno;
        readonly object _trava;
        internal Provedor(IQueryProvider interno, object trava) { Interno = interno; _trava = trava; }

        public IQueryable<TElement> CreateQuery<TElement>(Expression expression) => new Consulta<TElement>(Interno.CreateQuery<TElement>(expression), _trava);
        public IQueryable CreateQuery(Expression expression)
        {
            var q = Interno.CreateQuery(expression);
            // The non-generic path builds Consulta of the element type through reflection.
            // NonPublic is needed because Consulta's constructor is internal.
            return (IQueryable)Activator.CreateInstance(typeof(Consulta<>).MakeGenericType(q.ElementType), BindingFlags.NonPublic | BindingFlags.Instance, null, new object[] { q, _trava }, null);
        }
        /// <summary>
        /// Scalar operators such as Count, Any or First arrive here and run under the shared lock.
        /// </summary>
        public TResult Execute<TResult>(Expression expression) { lock (_trava) return Interno.Execute<TResult>(expression); }
        public object Execute(Expression expression) { lock (_trava) return Interno.Execute(expression); }
    }
}
