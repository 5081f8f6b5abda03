using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace Gourmet
{
    /// <summary>Mostra a foto do clifor e deixa escolher outra; o caminho escolhido volta em localImg com OK.</summary>
    public partial class FVisualizarFoto : FormPadrao.FPadrao
    {
        public string localImg { get; set; }

        public FVisualizarFoto()
        {
            InitializeComponent();
        }

        private void MostrarFoto()
        {
            // Lida para a memória, para não prender o arquivo aberto.
            pe_foto.Image = File.Exists(localImg) ? Image.FromStream(new MemoryStream(File.ReadAllBytes(localImg))) : null;
        }

        private void FVisualizarFoto_Load(object sender, EventArgs e)
        {
            MostrarFoto();
        }

        private void bt_selecionar_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dlg = new OpenFileDialog { Filter = "Imagens|*.jpg;*.jpeg;*.png;*.bmp;*.gif|Todos|*.*" })
            {
                if (dlg.ShowDialog() != DialogResult.OK) return;
                localImg = dlg.FileName;
                MostrarFoto();
            }
        }

        private void bt_confirmar_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
            Close();
        }
    }
}
