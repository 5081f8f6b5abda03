// Entidades do banco Gourmet (antes um modelo LINQ to SQL): uma classe por tabela, mapeada pelo linq2db.
// O mapeamento e o esquema: cada tabela que faltar e criada a partir dele (DALDataContext.CriarTabelas).
using System;
using LinqToDB.Mapping;

namespace DAL
{
    [Table] public class TB_CFG_AUDITORIA : Entidade
    {
        /// <summary>
        /// The identity key is AUTO_INCREMENT in MariaDB. A new row carries 0 until SubmitChanges
        /// writes back the generated value through Inserir.
        /// </summary>
        [PrimaryKey, Identity] public int CD_AUDITORIA { get; set; }
        [Column] public int CD_USUARIO { get; set; }
        [Column] public DateTime DATA { get; set; }
    }

    /// <summary>
    /// With one identity key and one column, only PORTA can change. An update is issued only when
    /// its text differs from the snapshot.
    /// </summary>
    [Table] public class TB_CFG_BALANCA : Entidade
    {
        [PrimaryKey, Identity] public int CD_BALANCA { get; set; }
        [Column] public string PORTA { get; set; }
    }

    [Table] public class TB_CFG_EMPRESA : Entidade
    {
        /// <summary>
        /// Identity key, so Chave is "TB_CFG_EMPRESA|" plus the generated number once inserted or
        /// read.
        /// </summary>
        [PrimaryKey, Identity] public int CD_EMPRESA { get; set; }
        [Column] public int CD_CLIFOR { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string FANTASIA { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public string TP { get; set; }
        /// <summary>
        /// Reading loads the TB_FIN_CLIFOR whose CD_CLIFOR equals this row's. CD_CLIFOR is a
        /// non-nullable int, so a value of 0 still runs the query and may return null. Assigning a
        /// TB_FIN_CLIFOR copies its CD_CLIFOR here.
        /// </summary>
        [Association(ThisKey = "CD_CLIFOR", OtherKey = "CD_CLIFOR")] public TB_FIN_CLIFOR TB_FIN_CLIFOR { get => Ref<TB_FIN_CLIFOR>(); set => Ref(value); }
    }

    [Table] public class TB_CFG_EMPRESA_KEYS : Entidade
    {
        /// <summary>
        /// Every table with an identity key, this one included, is inserted through
        /// InsertWithIdentity, and the new value replaces whatever the key held before.
        /// </summary>
        [PrimaryKey, Identity] public int CD_EMPRE_CODIGO { get; set; }
        [Column] public string EMPRE_CODIGO { get; set; }
    }

    [Table] public class TB_CFG_IMPRESSORA : Entidade
    {
        /// <summary>
        /// Both date columns are non-nullable DateTime, so a row built without setting them is
        /// written with DateTime.MinValue.
        /// </summary>
        [PrimaryKey, Identity] public int CD_IMPRESSORA { get; set; }
        [Column] public string DS_IMPRESSORA { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string ENDERECO { get; set; }
        [Column] public string TP_IMPRESSORA { get; set; }
    }

    [Table] public class TB_CFG_MODULOS : Entidade
    {
        [PrimaryKey, Identity] public int CD_MODULO { get; set; }
        /// <summary>
        /// The nullable int columns here are plain columns, not associations, so no navigation
        /// property loads the related rows.
        /// </summary>
        [Column] public int? CD_CCUSTO { get; set; }
        [Column] public int? CD_CONDICAO { get; set; }
        [Column] public int? CD_EMPRESA { get; set; }
        [Column] public int? CD_FORMAPGTO { get; set; }
        [Column] public string MODULO { get; set; }
        [Column] public int? QTD_PARCELAS { get; set; }
    }

    [Table] public class TB_CFG_PAINEL_ELETRONICO : Entidade
    {
        [PrimaryKey, Identity] public int CD_PAINEL_ELETRONICO { get; set; }
        [Column] public string COR_1 { get; set; }
        [Column] public string COR_2 { get; set; }
        [Column] public string COR_NUMERO { get; set; }
        [Column] public string LOCAL_PAINEL_ELETRONICO { get; set; }
    }

    [Table] public class TB_CFG_PARAMETROS : Entidade
    {
        /// <summary>
        /// Every string column in this table is created as Text, following the schema's default.
        /// </summary>
        [PrimaryKey, Identity] public int CD_PARAMETRO { get; set; }
        [Column] public int? CD_GARCOMPADRAO { get; set; }
        [Column] public string FORMA_TRABALHO { get; set; }
        [Column] public string IMPRESSAOEXTRATO { get; set; }
        [Column] public string PATHBKP { get; set; }
        [Column] public string SENHAMASTER { get; set; }
        /// <summary>
        /// Nullable bools are compared boxed in change detection: going from null to false counts
        /// as a change and triggers an update.
        /// </summary>
        [Column] public bool? ST_CODBARRA { get; set; }
        [Column] public bool? ST_ESTOQUE { get; set; }
        [Column] public bool? ST_ESTOQUENEG { get; set; }
        /// <summary>
        /// TAXASERVICO is nullable and VL_COUVERT is not, but both are created as decimal(18,4) by
        /// the schema default.
        /// </summary>
        [Column] public decimal? TAXASERVICO { get; set; }
        [Column] public string TEMA { get; set; }
        [Column] public decimal VL_COUVERT { get; set; }
    }

    [Table] public class TB_CFG_USUARIO : Entidade
    {
        /// <summary>
        /// The constructor inserts the first row here when the table is empty, setting NOME, LOGIN,
        /// SENHA, TIPO, ST_ATIVO, CD_EMPRESA and both dates.
        /// </summary>
        [PrimaryKey, Identity] public int CD_USUARIO { get; set; }
        /// <summary>
        /// CD_EMPRESA is a plain int column with no association property, so reading a
        /// TB_CFG_EMPRESA through it takes an explicit query.
        /// </summary>
        [Column] public int CD_EMPRESA { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string LOGIN { get; set; }
        [Column] public string NOME { get; set; }
        [Column] public string SENHA { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public string TIPO { get; set; }
    }

    [Table] public class TB_EST_COMPOSICAOITEM : Entidade
    {
        /// <summary>
        /// This is a composite key with no identity column, so Inserir uses a plain Insert and both
        /// parts must be set before submit. Neither part is in the snapshot, so changing one on a
        /// loaded row issues no update.
        /// </summary>
        [PrimaryKey(0)] public int? CD_PRODUTO { get; set; }
        [PrimaryKey(1)] public int? CD_PRODUTO_COMPOSTO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        /// <summary>
        /// QUANTIDADE and the two dates are the only non-key columns, so they alone decide whether
        /// a loaded row is updated.
        /// </summary>
        [Column] public decimal? QUANTIDADE { get; set; }
    }

    [Table] public class TB_EST_ESTOQUE : Entidade
    {
        /// <summary>
        /// CD_PRODUTO here is a nullable int, so TB_EST_PRODUTO's key value 5 can be matched
        /// against it through Carregar's typed constant.
        /// </summary>
        [PrimaryKey, Identity] public int CD_ESTOQUE { get; set; }
        [Column] public int? CD_EMPRESA { get; set; }
        [Column] public int? CD_PRODUTO { get; set; }
        [Column] public DateTime? DT_CAD { get; set; }
        [Column] public string NR_DOC { get; set; }
        [Column] public string OBS { get; set; }
        [Column] public decimal? QUANTIDADE { get; set; }
        [Column] public string TP_ESTOQUE { get; set; }
        [Column] public decimal? VL_UNITARIO { get; set; }
    }

    [Table] public class TB_EST_GRUPOADICIONAIS : Entidade
    {
        [PrimaryKey, Identity] public int CD_ADICIONAL { get; set; }
        /// <summary>
        /// CD_GRUPOITEM is a plain non-nullable column; no association ties it to TB_EST_GRUPOITEM
        /// in this mapping.
        /// </summary>
        [Column] public int CD_GRUPOITEM { get; set; }
        [Column] public string DS_ADICIONAL { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string ST_TIPO { get; set; }
    }

    [Table] public class TB_EST_GRUPOITEM : Entidade
    {
        /// <summary>
        /// Identity key, read back after insert so other rows can be pointed at the generated
        /// value.
        /// </summary>
        [PrimaryKey, Identity] public int CD_GRUPOITEM { get; set; }
        [Column] public string DS_GRUPO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public int? LMT_COMPLENTO { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public string ST_COMPLEMENTO { get; set; }
        [Column] public string ST_FRACAO { get; set; }
        [Column] public string ST_VENDA { get; set; }
    }

    [Table] public class TB_EST_GRUPO_X_PRODUTO : Entidade
    {
        /// <summary>
        /// Every column is part of the key, so Valores is empty and a loaded row is never updated;
        /// changing a pair means deleting one row and inserting another. Chave reads, for example,
        /// "TB_EST_GRUPO_X_PRODUTO|3|8".
        /// </summary>
        [PrimaryKey(0)] public int CD_GRUPOITEM { get; set; }
        [PrimaryKey(1)] public int CD_PRODUTO { get; set; }
    }

    [Table] public class TB_EST_PRECOITEM : Entidade
    {
        /// <summary>
        /// CD_PRODUTO is nullable here. TB_EST_PRODUTO's price list fills it from the product's key
        /// when a new price is added to that list.
        /// </summary>
        [PrimaryKey, Identity] public int CD_PRECO { get; set; }
        [Column] public int? CD_PRODUTO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime? DT_CAD { get; set; }
        [Column] public decimal? PC_MARCKUP { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public string TP_PRECO { get; set; }
        [Column] public decimal? VL_PRECO { get; set; }
    }

    [Table] public class TB_EST_PRODUTO : Entidade
    {
        /// <summary>
        /// The product's identity is what LigarNovos copies into new TB_EST_PRECOITEM children
        /// after this row is inserted.
        /// </summary>
        [PrimaryKey, Identity] public int CD_PRODUTO { get; set; }
        [Column] public int? CD_GRUPOITEM { get; set; }
        [Column] public int CD_GRUPO_COMPLEMENTO { get; set; }
        /// <summary>
        /// CD_IMPRESSORA and CD_UNIDADE are non-nullable ints, so a new product left unset is
        /// written with 0 in both.
        /// </summary>
        [Column] public int CD_IMPRESSORA { get; set; }
        [Column] public int CD_UNIDADE { get; set; }
        [Column] public string CFOP { get; set; }
        [Column] public string COD_BARRA { get; set; }
        [Column] public string CSO { get; set; }
        [Column] public string CSOSN { get; set; }
        [Column] public string CST { get; set; }
        [Column] public string DS_PRODUTO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public decimal? ESTOQUEMIN { get; set; }
        [Column] public decimal ICMS { get; set; }
        [Column] public decimal IPI { get; set; }
        [Column] public string NCM { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public bool? ST_BALANCA { get; set; }
        [Column] public bool? ST_COMBO { get; set; }
        [Column] public bool? ST_MATERIAPRIMA { get; set; }
        [Column] public bool? ST_VALORMANUAL { get; set; }
        [Column] public decimal? VL_DESCCOMBO { get; set; }
        /// <summary>
        /// On first access the list loads the prices whose CD_PRODUTO equals this product's. A new
        /// TB_EST_PRECOITEM added to it with no context is inserted on submit after the product,
        /// carrying the product's generated CD_PRODUTO.
        /// </summary>
        [Association(ThisKey = "CD_PRODUTO", OtherKey = "CD_PRODUTO")] public ListaEntidades<TB_EST_PRECOITEM> TB_EST_PRECOITEM => Lista<TB_EST_PRECOITEM>();
        /// <summary>
        /// The getter loads the unit whose CD_UNIDADE matches. The setter copies the unit's
        /// CD_UNIDADE into this product, and a null assigned here is passed to the non-nullable int
        /// property.
        /// </summary>
        [Association(ThisKey = "CD_UNIDADE", OtherKey = "CD_UNIDADE")] public TB_EST_UNIDADEMEDIDA TB_EST_UNIDADEMEDIDA { get => Ref<TB_EST_UNIDADEMEDIDA>(); set => Ref(value); }
    }

    [Table] public class TB_EST_PRODUTO_COMP_FIXO : Entidade
    {
        /// <summary>
        /// Composite key without identity; the caller supplies both values, and only QUANTIDADE is
        /// watched for changes.
        /// </summary>
        [PrimaryKey(0)] public int CD_PRODUTO { get; set; }
        [PrimaryKey(1)] public int CD_PRODUTOFIXO { get; set; }
        [Column] public decimal? QUANTIDADE { get; set; }
    }

    [Table] public class TB_EST_UNIDADEMEDIDA : Entidade
    {
        /// <summary>
        /// Identity key, which is the value the TB_EST_PRODUTO.TB_EST_UNIDADEMEDIDA setter copies
        /// into CD_UNIDADE.
        /// </summary>
        [PrimaryKey, Identity] public int CD_UNIDADE { get; set; }
        [Column] public string DS_UNIDADE { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string SG_UNIDADE { get; set; }
        [Column] public bool? ST_FRACIONA { get; set; }
    }

    [Table] public class TB_FIN_BANCO : Entidade
    {
        /// <summary>
        /// Identity key; TB_FIN_CAIXABANCO refers to it through its plain CD_BANCO column.
        /// </summary>
        [PrimaryKey, Identity] public int CD_BANCO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string NOME { get; set; }
    }

    [Table] public class TB_FIN_CAIXABANCO : Entidade
    {
        /// <summary>
        /// Only two non-key columns, so an update is issued only when CD_BANCO or DESCRICAO
        /// changes.
        /// </summary>
        [PrimaryKey, Identity] public int CD_CAIXABANCO { get; set; }
        [Column] public int CD_BANCO { get; set; }
        [Column] public string DESCRICAO { get; set; }
    }

    [Table] public class TB_FIN_CAIXADIARIO : Entidade
    {
        /// <summary>
        /// The generated CD_CAIXA is what LigarNovos copies into the new TB_FIN_DETALHECAIXA rows
        /// of this caixa after it is inserted.
        /// </summary>
        [PrimaryKey, Identity] public int CD_CAIXA { get; set; }
        [Column] public int? CD_EMPRESA { get; set; }
        [Column] public int? CD_USUARIO { get; set; }
        [Column] public DateTime? DT_ABERTURA { get; set; }
        [Column] public DateTime? DT_FECHAMENTO { get; set; }
        [Column] public string ST_STATUS { get; set; }
        [Column] public decimal? VL_CANCELADO { get; set; }
        [Column] public decimal? VL_DESCONTO { get; set; }
        [Column] public decimal? VL_ENTRADA { get; set; }
        [Column] public decimal? VL_FINAL { get; set; }
        [Column] public decimal? VL_FINAL_CARTAO { get; set; }
        [Column] public decimal? VL_FUTUROS { get; set; }
        [Column] public decimal? VL_INICIAL { get; set; }
        [Column] public decimal VL_SAIDA { get; set; }
        /// <summary>
        /// CD_EMPRESA is nullable, so while it is null the getter returns null without querying.
        /// Assigning null clears the column.
        /// </summary>
        [Association(ThisKey = "CD_EMPRESA", OtherKey = "CD_EMPRESA")] public TB_CFG_EMPRESA TB_CFG_EMPRESA { get => Ref<TB_CFG_EMPRESA>(); set => Ref(value); }
        /// <summary>
        /// Same rule as the company reference: a null CD_USUARIO means no query and a null result.
        /// </summary>
        [Association(ThisKey = "CD_USUARIO", OtherKey = "CD_USUARIO")] public TB_CFG_USUARIO TB_CFG_USUARIO { get => Ref<TB_CFG_USUARIO>(); set => Ref(value); }
        /// <summary>
        /// Details added to this list without a context are inserted on submit after the caixa,
        /// receiving its CD_CAIXA. Detail rows already in the database are loaded on first access.
        /// </summary>
        [Association(ThisKey = "CD_CAIXA", OtherKey = "CD_CAIXA")] public ListaEntidades<TB_FIN_DETALHECAIXA> TB_FIN_DETALHECAIXA => Lista<TB_FIN_DETALHECAIXA>();
    }

    [Table] public class TB_FIN_CENTROCUSTO : Entidade
    {
        [PrimaryKey, Identity] public int CD_CCUSTO { get; set; }
        [Column] public string DS_CCUSTO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string ST_ATIVO { get; set; }
    }

    [Table] public class TB_FIN_CIDADE : Entidade
    {
        /// <summary>
        /// This key has no Identity attribute, so Inserir uses a plain Insert and the caller must
        /// set CD_CIDADE before submitting.
        /// </summary>
        [PrimaryKey] public int CD_CIDADE { get; set; }
        [Column] public int CD_UF { get; set; }
        [Column] public string NOME { get; set; }
    }

    [Table] public class TB_FIN_CLIFOR : Entidade
    {
        /// <summary>
        /// Identity key; TB_CFG_EMPRESA, TB_FIS_NOTA and TB_GOU_CALCULAFREELANCER reach this table
        /// through their CD_CLIFOR references.
        /// </summary>
        [PrimaryKey, Identity] public int CD_CLIFOR { get; set; }
        [Column] public int CD_CONDICAO { get; set; }
        [Column] public int CD_ENDERECO { get; set; }
        [Column] public string CNPJ { get; set; }
        /// <summary>
        /// The four DateTime columns are non-nullable, so a row left unset is written with
        /// DateTime.MinValue in each.
        /// </summary>
        [Column] public DateTime DT_ADMISSAO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime DT_NASC { get; set; }
        [Column] public string EMAIL { get; set; }
        [Column] public string ESCOLARIDADE { get; set; }
        [Column] public string FOTO { get; set; }
        [Column] public string IE { get; set; }
        [Column] public string NM_CLIFOR { get; set; }
        [Column] public string NR { get; set; }
        [Column] public string OBS { get; set; }
        [Column] public string PROFISSAO { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public bool? ST_COLABORADOR { get; set; }
        [Column] public string TELEFONE { get; set; }
        [Column] public string TELEFONEFIXO { get; set; }
        [Column] public string TP_CLIFOR { get; set; }
        [Column] public decimal? VL_CREDITO { get; set; }
        /// <summary>
        /// CD_ENDERECO is a non-nullable int, so the getter queries even for 0. Assigning a
        /// TB_FIN_ENDERECO copies its key, which is still 0 for an address not yet submitted.
        /// </summary>
        [Association(ThisKey = "CD_ENDERECO", OtherKey = "CD_ENDERECO")] public TB_FIN_ENDERECO TB_FIN_ENDERECO { get => Ref<TB_FIN_ENDERECO>(); set => Ref(value); }
    }

    [Table] public class TB_FIN_CONDICAOPAGAMENTO : Entidade
    {
        /// <summary>
        /// DIAS_DESDOBRO is a nullable decimal and is created as decimal(18,4) like every decimal
        /// column.
        /// </summary>
        [PrimaryKey, Identity] public int CD_CONDICAO { get; set; }
        [Column] public decimal? DIAS_DESDOBRO { get; set; }
        [Column] public string DS_CONDICAO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
    }

    [Table] public class TB_FIN_CREDITOCLIFOR : Entidade
    {
        [PrimaryKey, Identity] public int CD_CREDITO { get; set; }
        /// <summary>
        /// CD_CLIFOR is a plain nullable column with no navigation property.
        /// </summary>
        [Column] public int? CD_CLIFOR { get; set; }
        [Column] public string TP { get; set; }
        [Column] public decimal? VALOR { get; set; }
    }

    [Table] public class TB_FIN_DETALHECAIXA : Entidade
    {
        [PrimaryKey, Identity] public int CD_DETALHECAIXA { get; set; }
        /// <summary>
        /// CD_CAIXA is non-nullable. It is filled by LigarNovos when this row is a new child in a
        /// caixa's list, or by the reference setter below.
        /// </summary>
        [Column] public int CD_CAIXA { get; set; }
        [Column] public int CD_FORMAPGTO { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public decimal VL_TOTAL { get; set; }
        /// <summary>
        /// Assigning a caixa copies its CD_CAIXA at that moment; for a caixa not yet submitted that
        /// value is still 0.
        /// </summary>
        [Association(ThisKey = "CD_CAIXA", OtherKey = "CD_CAIXA")] public TB_FIN_CAIXADIARIO TB_FIN_CAIXADIARIO { get => Ref<TB_FIN_CAIXADIARIO>(); set => Ref(value); }
        /// <summary>
        /// The getter loads the payment form with the same CD_FORMAPGTO and caches it until that
        /// column changes.
        /// </summary>
        [Association(ThisKey = "CD_FORMAPGTO", OtherKey = "CD_FORMAPGTO")] public TB_FIN_FORMAPGTO TB_FIN_FORMAPGTO { get => Ref<TB_FIN_FORMAPGTO>(); set => Ref(value); }
    }

    [Table] public class TB_FIN_DUPLICATA : Entidade
    {
        /// <summary>
        /// Identity key; TB_FIN_PARCELA and TB_FIN_LIQUIDACAO hold it in a plain CD_DUPLICATA
        /// column, with no association declared.
        /// </summary>
        [PrimaryKey, Identity] public int CD_DUPLICATA { get; set; }
        [Column] public int? CD_CCUSTO { get; set; }
        [Column] public int? CD_CLIFOR { get; set; }
        [Column] public int? CD_CONDICAO { get; set; }
        [Column] public int? CD_EMPRESA { get; set; }
        [Column] public int CD_PEDIDO { get; set; }
        [Column] public int CD_USUARIO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime? DT_EMISSAO { get; set; }
        [Column] public string NR_DOC { get; set; }
        [Column] public string OBS { get; set; }
        /// <summary>
        /// QTD_PARCELAS is a nullable decimal here, unlike the int? of the same name in
        /// TB_CFG_MODULOS and TB_FIS_CFGNOTA.
        /// </summary>
        [Column] public decimal? QTD_PARCELAS { get; set; }
        [Column] public string ST_STATUS { get; set; }
        [Column] public string TP_DOC { get; set; }
        [Column] public decimal? VALOR_DOC { get; set; }
    }

    [Table] public class TB_FIN_ENDERECO : Entidade
    {
        [PrimaryKey, Identity] public int CD_ENDERECO { get; set; }
        [Column] public string BAIRRO { get; set; }
        /// <summary>
        /// CD_CIDADE is nullable, while TB_FIN_CIDADE's key is int. Carregar types its constant to
        /// the other side's property, so the int? value is matched as int.
        /// </summary>
        [Column] public int? CD_CIDADE { get; set; }
        [Column] public int? CD_REGIAO { get; set; }
        [Column] public string CEP { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string LOGRADOURO { get; set; }
        /// <summary>
        /// While CD_CIDADE is null the getter returns null without querying.
        /// </summary>
        [Association(ThisKey = "CD_CIDADE", OtherKey = "CD_CIDADE")] public TB_FIN_CIDADE TB_FIN_CIDADE { get => Ref<TB_FIN_CIDADE>(); set => Ref(value); }
    }

    [Table] public class TB_FIN_ENTRAGA_REGIAO : Entidade
    {
        /// <summary>
        /// Identity key; TB_FIN_ENDERECO.CD_REGIAO holds it as a plain nullable column.
        /// </summary>
        [PrimaryKey, Identity] public int CD_REGIAO { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string NOME { get; set; }
        [Column] public decimal? VL_ENTREGA { get; set; }
    }

    [Table] public class TB_FIN_ENTREGADOR : Entidade
    {
        /// <summary>
        /// Identity key; TB_GOU_DELIVERY.TB_FIN_ENTREGADOR loads rows of this table by it.
        /// </summary>
        [PrimaryKey, Identity] public int CD_ENTREGADOR { get; set; }
        [Column] public int CD_ENDERECO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string NM_ENTREGADOR { get; set; }
        [Column] public string OBS { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public string TELEFONE { get; set; }
    }

    [Table] public class TB_FIN_FORMAPGTO : Entidade
    {
        /// <summary>
        /// DT_ALT is the only date here and the three flags are nullable bools.
        /// </summary>
        [PrimaryKey, Identity] public int CD_FORMAPGTO { get; set; }
        [Column] public string DS_FORMA { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public bool? ST_CARTAO { get; set; }
        [Column] public bool? ST_CREDITO { get; set; }
        [Column] public bool? ST_DEBITO { get; set; }
    }

    [Table] public class TB_FIN_LIQUIDACAO : Entidade
    {
        [PrimaryKey, Identity] public int CD_LIQUIDACAO { get; set; }
        [Column] public int CD_DUPLICATA { get; set; }
        /// <summary>
        /// CD_FORMAPGTO is nullable here, so a row without it returns null from TB_FIN_FORMAPGTO
        /// without a query.
        /// </summary>
        [Column] public int? CD_FORMAPGTO { get; set; }
        [Column] public int CD_PARCELA { get; set; }
        [Column] public int? CD_USUARIO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime? DT_LIQUIDACAO { get; set; }
        [Column] public string FORMA_PAGAMENTO { get; set; }
        [Column] public string ST_REGISTRO { get; set; }
        [Column] public decimal? VL_DESCONTO { get; set; }
        [Column] public decimal? VL_JUROS { get; set; }
        [Column] public decimal? VL_LIQUIDADO { get; set; }
        /// <summary>
        /// Assigning null clears CD_FORMAPGTO; assigning a form copies its CD_FORMAPGTO.
        /// </summary>
        [Association(ThisKey = "CD_FORMAPGTO", OtherKey = "CD_FORMAPGTO")] public TB_FIN_FORMAPGTO TB_FIN_FORMAPGTO { get => Ref<TB_FIN_FORMAPGTO>(); set => Ref(value); }
    }

    [Table] public class TB_FIN_MOVCAIXABANCO : Entidade
    {
        /// <summary>
        /// Only CD_CAIXABANCO and DT_CAD can change after insert, so only they trigger updates.
        /// </summary>
        [PrimaryKey, Identity] public int CD_MOVCAIXA { get; set; }
        [Column] public int CD_CAIXABANCO { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
    }

    [Table] public class TB_FIN_PARCELA : Entidade
    {
        [PrimaryKey, Identity] public int CD_PARCELA { get; set; }
        [Column] public int CD_DUPLICATA { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime DT_VENCIMENTO { get; set; }
        [Column] public string ST_STATUS { get; set; }
        /// <summary>
        /// VL_PARCELA is non-nullable decimal(18,4); a value with more than four decimal places is
        /// rounded when stored.
        /// </summary>
        [Column] public decimal VL_PARCELA { get; set; }
    }

    [Table] public class TB_FIN_SANGRIA : Entidade
    {
        [PrimaryKey, Identity] public int CD_SANGRIA { get; set; }
        /// <summary>
        /// CD_CAIXA is a plain column with no association, unlike CD_CCUSTO below.
        /// </summary>
        [Column] public int CD_CAIXA { get; set; }
        [Column] public int CD_CCUSTO { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public decimal? VL_SAIDA { get; set; }
        /// <summary>
        /// CD_CCUSTO is non-nullable, so the getter runs a query even when it holds 0.
        /// </summary>
        [Association(ThisKey = "CD_CCUSTO", OtherKey = "CD_CCUSTO")] public TB_FIN_CENTROCUSTO TB_FIN_CENTROCUSTO { get => Ref<TB_FIN_CENTROCUSTO>(); set => Ref(value); }
    }

    [Table] public class TB_FIN_UF : Entidade
    {
        /// <summary>
        /// Set by the caller like TB_FIN_CIDADE's key, since it has no Identity attribute.
        /// </summary>
        [PrimaryKey] public int CD_UF { get; set; }
        [Column] public string SIGLA { get; set; }
    }

    [Table] public class TB_FIS_CFGNOTA : Entidade
    {
        /// <summary>
        /// Identity key; TB_FIS_NOTA.CD_CFG holds it as a plain column.
        /// </summary>
        [PrimaryKey, Identity] public int CD_CFG { get; set; }
        [Column] public int? CD_CCUSTO { get; set; }
        [Column] public int? CD_CONDICAO { get; set; }
        [Column] public string DS_CFG { get; set; }
        [Column] public int? QTD_PARCELAS { get; set; }
        [Column] public bool? ST_GERAESTOQUE { get; set; }
        [Column] public bool? ST_GERAFINANCEIRO { get; set; }
    }

    [Table] public class TB_FIS_ITEMNOTA : Entidade
    {
        [PrimaryKey, Identity] public int CD_ITEMNOTA { get; set; }
        /// <summary>
        /// CD_NOTA is non-nullable. It is set by LigarNovos when this item is a new child of a
        /// nota's list, or by the reference setter.
        /// </summary>
        [Column] public int CD_NOTA { get; set; }
        [Column] public int CD_PRODUTO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime DT_VALIDADE { get; set; }
        [Column] public string OBS { get; set; }
        [Column] public decimal OUTROS_VALORES { get; set; }
        [Column] public decimal QUANTIDADE { get; set; }
        [Column] public bool ST_ATIVO { get; set; }
        [Column] public decimal VL_ACRESCIMO { get; set; }
        [Column] public decimal VL_DESCONTO { get; set; }
        [Column] public decimal VL_IPI { get; set; }
        [Column] public decimal? VL_SUBTOTAL { get; set; }
        [Column] public decimal VL_UNITARIO { get; set; }
        /// <summary>
        /// Assigning a nota copies its CD_NOTA at that moment. For a nota still unsaved, that is 0
        /// until the list path fills it.
        /// </summary>
        [Association(ThisKey = "CD_NOTA", OtherKey = "CD_NOTA")] public TB_FIS_NOTA TB_FIS_NOTA { get => Ref<TB_FIS_NOTA>(); set => Ref(value); }
        /// <summary>
        /// The product is loaded by CD_PRODUTO on first read and reused until CD_PRODUTO changes.
        /// </summary>
        [Association(ThisKey = "CD_PRODUTO", OtherKey = "CD_PRODUTO")] public TB_EST_PRODUTO TB_EST_PRODUTO { get => Ref<TB_EST_PRODUTO>(); set => Ref(value); }
    }

    [Table] public class TB_FIS_NFCE : Entidade
    {
        [PrimaryKey, Identity] public int CD_NFCE_NUMERO { get; set; }
        [Column] public string CAMINHO_XML_NFCe { get; set; }
        [Column] public string CHAVE_NFCe { get; set; }
        [Column] public string CPF_CNPJ { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public int NR_NFCe { get; set; }
        [Column] public string NR_SERIE { get; set; }
        [Column] public bool ST_APRO { get; set; }
        [Column] public decimal VL_TOTAL { get; set; }
        /// <summary>
        /// The explicit longtext replaces the schema's Text default for this column only; every
        /// other string here stays Text.
        /// </summary>
        [Column(DbType = "longtext")] public string XML_NFCe { get; set; }
    }

    [Table] public class TB_FIS_NFE : Entidade
    {
        [PrimaryKey, Identity] public int CD_NFE_NUMERO { get; set; }
        [Column] public string CAMINHO_XML_NFe { get; set; }
        [Column] public string CHAVE_NFe { get; set; }
        [Column] public string CPF_CNPJ { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public int NR_NFe { get; set; }
        [Column] public string NR_SERIE { get; set; }
        [Column] public bool ST_APRO { get; set; }
        [Column] public decimal VL_TOTAL { get; set; }
        /// <summary>
        /// Same longtext override as the XML column of TB_FIS_NFCE.
        /// </summary>
        [Column(DbType = "longtext")] public string XML_NFe { get; set; }
    }

    [Table] public class TB_FIS_NOTA : Entidade
    {
        /// <summary>
        /// The generated CD_NOTA is copied into the new TB_FIS_ITEMNOTA children during submit.
        /// </summary>
        [PrimaryKey, Identity] public int CD_NOTA { get; set; }
        [Column] public int CD_CFG { get; set; }
        [Column] public int? CD_CLIFOR { get; set; }
        [Column] public int? CD_EMPRESA { get; set; }
        [Column] public int CD_USUARIO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime? DT_EMISSAO { get; set; }
        [Column] public string NR_DOC { get; set; }
        [Column] public string OBS { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public string TP_MOVIMENTO { get; set; }
        /// <summary>
        /// CD_CLIFOR is nullable, so a nota without one returns null without querying.
        /// </summary>
        [Association(ThisKey = "CD_CLIFOR", OtherKey = "CD_CLIFOR")] public TB_FIN_CLIFOR TB_FIN_CLIFOR { get => Ref<TB_FIN_CLIFOR>(); set => Ref(value); }
        /// <summary>
        /// New items added here are inserted after the nota with its CD_NOTA; removing an item from
        /// the list does not delete its row.
        /// </summary>
        [Association(ThisKey = "CD_NOTA", OtherKey = "CD_NOTA")] public ListaEntidades<TB_FIS_ITEMNOTA> TB_FIS_ITEMNOTA => Lista<TB_FIS_ITEMNOTA>();
    }

    [Table] public class TB_GOU_ADIANTAMENTOS : Entidade
    {
        [PrimaryKey, Identity] public int CD_ADIANTAMENTOS { get; set; }
        [Column] public int? CD_FORMAPGTO { get; set; }
        /// <summary>
        /// CD_PEDIDO is a plain non-nullable column; no association ties it to TB_GOU_PEDIDO here.
        /// </summary>
        [Column] public int CD_PEDIDO { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string TP { get; set; }
        [Column] public decimal? VALOR { get; set; }
    }

    [Table] public class TB_GOU_AGENDAPRINT : Entidade
    {
        [PrimaryKey, Identity] public int CD_AGENDAPRINT { get; set; }
        [Column] public int CD_IMPRESSORA { get; set; }
        [Column] public int CD_ITEMPEDIDO { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        /// <summary>
        /// HORAPRINT is a TimeSpan, while TB_GOU_ITEMPEDIDO's column of the same name is a nullable
        /// DateTime.
        /// </summary>
        [Column] public TimeSpan HORAPRINT { get; set; }
        [Column] public bool? ST_IMPRESSO { get; set; }
    }

    [Table] public class TB_GOU_AMBIENTE : Entidade
    {
        [PrimaryKey, Identity] public int CD_AMBIENTE { get; set; }
        [Column] public string DS_AMBIENTE { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
    }

    [Table] public class TB_GOU_CALCULAFREELANCER : Entidade
    {
        [PrimaryKey, Identity] public int CD_CALCULAFREE { get; set; }
        [Column] public int CD_CLIFOR { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime? DT_ENTRADA { get; set; }
        [Column] public DateTime? DT_SAIDA { get; set; }
        [Column] public decimal? VL_OUTROS { get; set; }
        [Association(ThisKey = "CD_CLIFOR", OtherKey = "CD_CLIFOR")] public TB_FIN_CLIFOR TB_FIN_CLIFOR { get => Ref<TB_FIN_CLIFOR>(); set => Ref(value); }
    }

    [Table] public class TB_GOU_COUVERT : Entidade
    {
        /// <summary>
        /// The table's only column is its key. Its snapshot is always empty, so rows are inserted
        /// and deleted but never updated.
        /// </summary>
        [PrimaryKey, Identity] public int CD_COUVERT { get; set; }
    }

    [Table] public class TB_GOU_DELIVERY : Entidade
    {
        [PrimaryKey, Identity] public int CD_DELIVERY { get; set; }
        [Column] public int? CD_ENTREGADOR { get; set; }
        [Column] public int CD_PEDIDO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string ST_STATUS { get; set; }
        [Column] public decimal? VL_ENTREGA { get; set; }
        /// <summary>
        /// CD_ENTREGADOR is nullable, so a delivery without one returns null and issues no query.
        /// </summary>
        [Association(ThisKey = "CD_ENTREGADOR", OtherKey = "CD_ENTREGADOR")] public TB_FIN_ENTREGADOR TB_FIN_ENTREGADOR { get => Ref<TB_FIN_ENTREGADOR>(); set => Ref(value); }
        /// <summary>
        /// CD_PEDIDO is non-nullable; assigning a pedido copies its current CD_PEDIDO, which is 0
        /// for one not yet submitted.
        /// </summary>
        [Association(ThisKey = "CD_PEDIDO", OtherKey = "CD_PEDIDO")] public TB_GOU_PEDIDO TB_GOU_PEDIDO { get => Ref<TB_GOU_PEDIDO>(); set => Ref(value); }
    }

    [Table] public class TB_GOU_FREELANCER : Entidade
    {
        [PrimaryKey, Identity] public int CD_FREELANCER { get; set; }
        [Column] public string DESCRICAO { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
    }

    [Table] public class TB_GOU_ITEMADICIONAL : Entidade
    {
        [PrimaryKey, Identity] public int CD_ITEMADICIONAL { get; set; }
        /// <summary>
        /// Both foreign-key-like columns are plain nullable ints with no navigation properties.
        /// </summary>
        [Column] public int? CD_ADICIONAL { get; set; }
        [Column] public int? CD_ITEMPEDIDO { get; set; }
    }

    [Table] public class TB_GOU_ITEMCOMPLEMENTO : Entidade
    {
        [PrimaryKey, Identity] public int CD_COMPLEMENTO { get; set; }
        [Column] public int CD_ITEMPEDIDO { get; set; }
        [Column] public int CD_PRODUTO { get; set; }
        [Column] public decimal? QUANTIDADE { get; set; }
        [Column] public string QUANTIDADE_REPORT { get; set; }
        [Column] public string ST_AP_AC { get; set; }
        [Column] public decimal? VALOR { get; set; }
        /// <summary>
        /// The product is loaded by CD_PRODUTO, a non-nullable int, so the lookup runs even for 0.
        /// </summary>
        [Association(ThisKey = "CD_PRODUTO", OtherKey = "CD_PRODUTO")] public TB_EST_PRODUTO TB_EST_PRODUTO { get => Ref<TB_EST_PRODUTO>(); set => Ref(value); }
        /// <summary>
        /// Assigning an item copies its CD_ITEMPEDIDO. A complement added to the item's list gets
        /// it through LigarNovos instead.
        /// </summary>
        [Association(ThisKey = "CD_ITEMPEDIDO", OtherKey = "CD_ITEMPEDIDO")] public TB_GOU_ITEMPEDIDO TB_GOU_ITEMPEDIDO { get => Ref<TB_GOU_ITEMPEDIDO>(); set => Ref(value); }
    }

    [Table] public class TB_GOU_ITEMPEDIDO : Entidade
    {
        /// <summary>
        /// The generated CD_ITEMPEDIDO is passed to this item's new complements after it is
        /// inserted in the same submit.
        /// </summary>
        [PrimaryKey, Identity] public int CD_ITEMPEDIDO { get; set; }
        [Column] public int? CD_PEDIDO { get; set; }
        [Column] public int? CD_PRODUTO { get; set; }
        [Column] public int? CD_USUARIO { get; set; }
        [Column] public string DS_CANCELAMENTO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public DateTime? HORAPRINT { get; set; }
        [Column] public int? ITEMORIGEM { get; set; }
        [Column] public string OBS { get; set; }
        [Column] public decimal? QUANTIDADE { get; set; }
        [Column] public bool REIMPRIMIR { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public string ST_IMPRESSO { get; set; }
        [Column] public bool? ST_PAGO { get; set; }
        [Column] public string ST_P_C { get; set; }
        [Column] public decimal? VL_ACRESCIMO { get; set; }
        [Column] public decimal? VL_DESCONTO { get; set; }
        [Column] public decimal? VL_SUBTOTAL { get; set; }
        [Column] public decimal? VL_UNITARIO { get; set; }
        [Association(ThisKey = "CD_USUARIO", OtherKey = "CD_USUARIO")] public TB_CFG_USUARIO TB_CFG_USUARIO { get => Ref<TB_CFG_USUARIO>(); set => Ref(value); }
        [Association(ThisKey = "CD_PRODUTO", OtherKey = "CD_PRODUTO")] public TB_EST_PRODUTO TB_EST_PRODUTO { get => Ref<TB_EST_PRODUTO>(); set => Ref(value); }
        /// <summary>
        /// A pedido, its new items and their new complements can be saved by one SubmitChanges.
        /// Each level is queued after its parent and receives the parent's generated key.
        /// </summary>
        [Association(ThisKey = "CD_ITEMPEDIDO", OtherKey = "CD_ITEMPEDIDO")] public ListaEntidades<TB_GOU_ITEMCOMPLEMENTO> TB_GOU_ITEMCOMPLEMENTO => Lista<TB_GOU_ITEMCOMPLEMENTO>();
        /// <summary>
        /// CD_PEDIDO is nullable. It is filled by LigarNovos when the item is new in a pedido's
        /// list; while it is null this getter returns null.
        /// </summary>
        [Association(ThisKey = "CD_PEDIDO", OtherKey = "CD_PEDIDO")] public TB_GOU_PEDIDO TB_GOU_PEDIDO { get => Ref<TB_GOU_PEDIDO>(); set => Ref(value); }
    }

    [Table] public class TB_GOU_MESA : Entidade
    {
        /// <summary>
        /// The key is a string with no identity, so the caller sets it before insert. It is a
        /// varchar(20) because MariaDB will not index a TEXT column as a key without a prefix
        /// length. Chave reads, for example, "TB_GOU_MESA|10".
        /// </summary>
        [PrimaryKey, Column(DbType = "varchar(20)")] public string CD_MESA { get; set; }
        [Column] public int? CD_AMBIENTE { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public bool ST_VIRTUAL { get; set; }
    }

    [Table] public class TB_GOU_PEDIDO : Entidade
    {
        [PrimaryKey, Identity] public int CD_PEDIDO { get; set; }
        /// <summary>
        /// CD_AMBIENTE and CD_MESA are strings here. TB_GOU_MESA's CD_AMBIENTE is an int?, and no
        /// association links these columns.
        /// </summary>
        [Column] public string CD_AMBIENTE { get; set; }
        [Column] public int? CD_CLIFOR { get; set; }
        [Column] public int? CD_EMPRESA { get; set; }
        [Column] public string CD_ENTREGA { get; set; }
        [Column] public string CD_MESA { get; set; }
        [Column] public int? CD_USUARIO { get; set; }
        [Column] public DateTime DT_ALT { get; set; }
        [Column] public DateTime DT_CAD { get; set; }
        [Column] public string NR_CARTAO { get; set; }
        [Column] public string ST_ATIVO { get; set; }
        [Column] public bool? ST_IMPRESSO { get; set; }
        [Column] public bool? ST_NFCe { get; set; }
        [Column] public string ST_STATUS { get; set; }
        [Column] public bool? ST_VENDADIRETA { get; set; }
        [Column] public string TP_MOVIMENTO { get; set; }
        [Column] public decimal? VL_ACRESCIMO { get; set; }
        [Column] public decimal? VL_DESCONTO { get; set; }
        /// <summary>
        /// A null CD_EMPRESA yields null without querying; assigning a company copies its
        /// CD_EMPRESA.
        /// </summary>
        [Association(ThisKey = "CD_EMPRESA", OtherKey = "CD_EMPRESA")] public TB_CFG_EMPRESA TB_CFG_EMPRESA { get => Ref<TB_CFG_EMPRESA>(); set => Ref(value); }
        [Association(ThisKey = "CD_USUARIO", OtherKey = "CD_USUARIO")] public TB_CFG_USUARIO TB_CFG_USUARIO { get => Ref<TB_CFG_USUARIO>(); set => Ref(value); }
        /// <summary>
        /// On first access the list loads the items whose CD_PEDIDO equals this pedido's. New items
        /// added before submit are inserted after the pedido with its generated key.
        /// </summary>
        [Association(ThisKey = "CD_PEDIDO", OtherKey = "CD_PEDIDO")] public ListaEntidades<TB_GOU_ITEMPEDIDO> TB_GOU_ITEMPEDIDO => Lista<TB_GOU_ITEMPEDIDO>();
    }

    [Table] public class TB_GOU_RESERVA : Entidade
    {
        [PrimaryKey, Identity] public int CD_RESERVA { get; set; }
        /// <summary>
        /// CD_MESA is a string matching TB_GOU_MESA's key type, but it is an ordinary Text column
        /// with no association.
        /// </summary>
        [Column] public string CD_MESA { get; set; }
        [Column] public DateTime DATA { get; set; }
        /// <summary>
        /// HORA and TEMPOMAXIMO are stored as text, while DATA is a DateTime.
        /// </summary>
        [Column] public string HORA { get; set; }
        [Column] public string NOME { get; set; }
        [Column] public string STATUS { get; set; }
        [Column] public string TEMPOMAXIMO { get; set; }
    }

    [Table] public class TB_GOU_SENHAS : Entidade
    {
        /// <summary>
        /// Identity key. ExecuteCommand's CHECKIDENT rewrite can reset its AUTO_INCREMENT counter
        /// like that of any table.
        /// </summary>
        [PrimaryKey, Identity] public int CD_SENHAS { get; set; }
        [Column] public DateTime DATAHORA { get; set; }
        [Column] public string SENHAS { get; set; }
        [Column] public string STATUS { get; set; }
    }
}
