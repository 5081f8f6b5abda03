// O acesso compartilhado ao banco: um contexto único para o programa e uma transação que as
// chamadas aninhadas da BLL dividem, contada pela variável transacao que passam por ref.
using System;
using LinqToDB.Data;

namespace DAL
{
    public static class ObjetoBanco
    {
        static DALDataContext _contexto;

        /// <summary>Posto em null, faz o próximo DataContext ler tudo de novo; a conexão do contexto antigo é fechada (fora de transação).</summary>
        public static DALDataContext _datacontext
        {
            get => _contexto;
            set { if (_contexto != null && _contexto != value && _contexto.Transaction == null) _contexto.Close(); _contexto = value; }
        }

        /// <summary>O contexto compartilhado; é criado de novo quando _datacontext é posto em null.</summary>
        public static DALDataContext DataContext => _datacontext ?? (_datacontext = new DALDataContext());

        /// <summary>Data e hora do servidor do banco.</summary>
        public static DateTime Data_Servidor()
        {
            var c = DataContext;
            lock (c) return c.Execute<DateTime>("SELECT NOW()");
        }

        /// <summary>Abre a transação na primeira chamada (transacao == 0) e conta as chamadas aninhadas.</summary>
        public static void StatusTran(ref int transacao)
        {
            if (transacao == 0 && DataContext.Transaction == null) DataContext.BeginTransaction();
            transacao++;
        }

        /// <summary>Confirma só quando a chamada mais externa termina.</summary>
        public static void Commit(ref int transacao)
        {
            if (--transacao > 0) return;
            transacao = 0;
            if (DataContext.Transaction != null) DataContext.CommitTransaction();
        }

        /// <summary>Desfaz a transação inteira e o que estava agendado no contexto.</summary>
        public static void RollBack(ref int transacao)
        {
            transacao = 0;
            DataContext.Descartar();
        }
    }
}
