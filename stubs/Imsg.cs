// Stand-in for Imsg, the IMSG parser: an item of an IMSG file, with its id.
namespace Imsg
{
    public class ImsgItem
    {
        private string id;

        public ImsgItem(string id) { this.id = id; }

        public string GetId() { return id; }
    }
}
