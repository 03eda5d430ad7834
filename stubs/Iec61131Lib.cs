// Stand-in for the PLC runtime's library: only the names that src/DEF_LOGIC.cs uses.
namespace System.Iec61131Lib {
    public class FUNCTION_BLOCK : Attribute {
    }

    public class __CSS {
    }
}
