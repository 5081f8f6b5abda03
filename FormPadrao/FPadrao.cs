namespace FormPadrao
{
    /// <summary>Tela simples (diálogos): só a base XtraForm; cada tela traz os seus controles.</summary>
    public class FPadrao : DevExpress.XtraEditors.XtraForm
    {
    }
}
