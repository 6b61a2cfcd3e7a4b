/*
 * Holds a named pair of From and To strings; ToString returns only Title, so anything that shows
 * the object as text shows just its title.
 */
namespace DumpListEditor
{
    class ReplaceObject
    {
        public string Title
        {
            get;
            set;
        }
        public string From
        {
            get;
            set;
        }
        public string To
        {
            get;
            set;
        }
        public ReplaceObject(string Title, string From, string To)
        {
            this.Title = Title;
            this.From = From;
            this.To = To;
        }
        public override string ToString()
        {
            return Title;
        }
    }
}
