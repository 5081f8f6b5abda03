// Stand-in for Canducci.Zip: the postcode web service can't be reached, so every lookup answers
// "not found" (a ZipCodeResult whose Value.Zip is null) and the caller's manual path runs.
using System.Threading.Tasks;

namespace Canducci.Zip
{
    public interface IZipCodeLoad
    {
        Task<ZipCodeResult> FindAsync(string zipCode);
    }

    public class ZipCodeLoad : IZipCodeLoad
    {
        public Task<ZipCodeResult> FindAsync(string zipCode) => Task.FromResult(new ZipCodeResult { Value = new ZipCodeItem() });
    }

    public class ZipCodeResult
    {
        public ZipCodeItem Value { get; set; }
    }

    public class ZipCodeItem
    {
        public string Zip { get; set; }
        public string Address { get; set; }
        public string District { get; set; }
        public string City { get; set; }
        public string Uf { get; set; }
    }
}
