// Stand-in for the obfuscator's string table and type-token runtime. Its data is not part of the
// recovered sources, so this file decodes nothing: every string id comes back as its own number
// (a token, not text), and every predicate gives the value that lets the guarded body run.
using System;
using System.Linq;

namespace ResourceLookup
{
    internal static class StringTable
    {
        private static readonly int[] FalseIds = { 432, 436, 448, 456, 512, 520 };

        internal static string GetString(int id)
        {
            return id.ToString();
        }

        internal static bool IsEnabled(int id)
        {
            return !FalseIds.Contains(id);
        }

        internal static bool IsBlocked(int id)
        {
            return !FalseIds.Contains(id);
        }

        internal static bool IsSuppressed(int id)
        {
            return !FalseIds.Contains(id);
        }

        internal static bool Check(int id)
        {
            return !FalseIds.Contains(id);
        }
    }

    internal static class FeatureGate
    {
        internal static string GetString(int id)
        {
            return id.ToString();
        }

        internal static bool IsEnabled(int id)
        {
            return id != 92;
        }
    }
}

namespace ResourceHelpers
{
    internal static class ResourceTypes
    {
        internal static RuntimeTypeHandle GetTypeHandle(int token)
        {
            return typeof(object).TypeHandle;
        }
    }
}
