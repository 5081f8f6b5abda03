/*
 * Extends TB_GOU_MESA with CD_MESA, DS_AMBIENTE, CD_AMBIENTE and ST_ATIVO properties.
 */
using DAL;

namespace BLL.Gourmet {
	public class TlanMesa : TB_GOU_MESA
	{

		public string CD_MESA { get; set; }
		public string DS_AMBIENTE { get; set; }
		public int CD_AMBIENTE { get; set; }
		public string ST_ATIVO { get; set; }

	}
}
