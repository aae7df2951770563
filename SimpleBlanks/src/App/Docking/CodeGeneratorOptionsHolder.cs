/*
 * Holds one shared CodeGeneratorOptions in a static field that starts as null.
 */
using System.CodeDom.Compiler;

namespace App.Docking
{
    internal sealed class CodeGeneratorOptionsHolder
    {
        internal static CodeGeneratorOptions Options;
    }
}
