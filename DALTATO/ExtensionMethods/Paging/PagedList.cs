/*
 * One page of items plus the count of all items before paging.
 */
using System.Collections.Generic;

namespace DALTATO.ExtensionMethods.Paging
{
    public class PagedList<T>
    {
        public List<T> Items { get; set; }
        public int TotalCount { get; set; }
    }
}
