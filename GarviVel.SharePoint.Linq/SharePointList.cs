using System.Collections;
using System.Collections.Generic;

namespace GarviVel.SharePoint.Linq
{
    /// <summary>The entities of a list; each enumeration reads the list anew through the context's provider.</summary>
    public class SharePointList<T> : IEnumerable<T>
    {
        private readonly SharePointDataContext context;

        internal SharePointList(SharePointDataContext context)
        {
            this.context = context;
        }

        public IEnumerator<T> GetEnumerator()
        {
            foreach (object entity in context.Read(typeof(T), new Dictionary<System.Type, Dictionary<int, object>>()))
                yield return (T)entity;
        }

        IEnumerator IEnumerable.GetEnumerator()
        {
            return GetEnumerator();
        }
    }
}
