// Stand-in for SmartAssembly.Attributes, the SmartAssembly obfuscator's marker attributes.
// No registry serves it; the markers only tell the obfuscator what to leave alone, so here they carry nothing.
using System;

namespace SmartAssembly.Attributes
{
    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotObfuscateAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotObfuscateTypeAttribute : Attribute
    {
    }

    [AttributeUsage(AttributeTargets.All, Inherited = false)]
    public sealed class DoNotObfuscateControlFlowAttribute : Attribute
    {
    }
}
