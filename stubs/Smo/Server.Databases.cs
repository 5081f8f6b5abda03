// Stand-in for SMO's Server.Databases (see Smo.cs): the databases of the MariaDB server, as the DAL.Database
// objects the callers' unqualified `Database` names (the stand-in declares no Database type of its own).
using System.Collections;
using System.Linq;

namespace Microsoft.SqlServer.Management.Smo
{
    public partial class Server
    {
        public IEnumerable Databases =>
            Linhas(Executar("mysql", "-N -B -e \"SHOW DATABASES\"")).Select(n => new DAL.Database { Name = n }).ToList();
    }
}
