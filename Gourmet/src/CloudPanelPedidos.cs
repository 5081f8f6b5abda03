// Gourmet.CloudPanelPedidos: the list of side-item cards (ProdAcom) inside a product card (ProdPrin), one under the other.
using System.Windows.Forms;

namespace Gourmet
{
    public class CloudPanelPedidos : FlowLayoutPanel
    {
        public CloudPanelPedidos()
        {
            FlowDirection = FlowDirection.TopDown;
            WrapContents = false;
            AutoScroll = true;
        }

        /// <summary>Animação ao mostrar os cartões: guardada como recebida.</summary>
        public bool AnimationEnabled { get; set; }
    }
}
