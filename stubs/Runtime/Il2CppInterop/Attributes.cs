// Stand-in for Il2CppInterop.Common's attributes (not the real library): the generator's marks on proxy members.
using System;

namespace Il2CppInterop.Common.Attributes
{
    [AttributeUsage(AttributeTargets.All)]
    public class CallerCountAttribute(int count) : Attribute
    {
        public int Count { get; } = count;
    }

    [AttributeUsage(AttributeTargets.All)]
    public class CachedScanResultsAttribute : Attribute
    {
        public int RefRangeStart;
        public int RefRangeEnd;
        public int XrefRangeStart;
        public int XrefRangeEnd;
        public long MetadataInitTokenRva;
        public long MetadataInitFlagRva;
    }

    [AttributeUsage(AttributeTargets.All)]
    public class ObfuscatedNameAttribute(string obfuscatedName) : Attribute
    {
        public string ObfuscatedName { get; } = obfuscatedName;
    }
}
