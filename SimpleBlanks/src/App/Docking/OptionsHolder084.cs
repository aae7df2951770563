using System.CodeDom.Compiler;

namespace App.Docking
{
    internal sealed class OptionsHolder084
    {
        internal static CodeGeneratorOptions Options;
    }
}
