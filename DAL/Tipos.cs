// Tipos que o código importa por "using static DAL.Database;" e "using static DAL.Dialogs;"
// (FCaixaDiario_Busca.Componentes.cs, FRelatorioDetalhadoFornecedor.cs); Database é também o banco que
// frmConfiguracoes.BancoDados.cs lista (foreach (Database database in servidor.Databases)).
namespace DAL
{
    public class Database { public string Name { get; set; } }
    public static class Dialogs { }
}
