/*
 * True for a null list or one with no items.
 */
using System.Collections;

namespace SelreVik.Utilities
{
    public static class CollectionUtils
    {
        public static bool IsNullOrEmptyIList(IList list) => list == null || list.Count == 0;
    }
}
