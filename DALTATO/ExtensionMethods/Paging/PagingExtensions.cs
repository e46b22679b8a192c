/*
 * Pages a sequence in memory using a 1-based page number. For example, page 2 of size 2 over three
 * items skips 2, keeps only the third, and reports a TotalCount of 3.
 */
using System.Collections.Generic;
using System.Linq;

namespace DALTATO.ExtensionMethods.Paging
{
    public static class PagingExtensions
    {
        public static PagedList<T> ToPagedList<T>(this IEnumerable<T> source, int pageNumber, int pageSize)
        {
            var items = source.ToList();
            return new PagedList<T>
            {
                Items = items.Skip((pageNumber - 1) * pageSize).Take(pageSize).ToList(),
                TotalCount = items.Count
            };
        }
    }
}
