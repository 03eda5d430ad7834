// Does the PLC runtime's part: __Init once, then one scan cycle per argument.
using System;
using System.Globalization;
using ProConOS_eCLR;

CultureInfo.CurrentCulture = CultureInfo.InvariantCulture;
DEF_LOGIC block = new DEF_LOGIC();
block.__Init();
foreach (string arg in args) {
    block.Y_POS = double.Parse(arg);
    block.__Process();
    Console.WriteLine($"Y_POS={block.Y_POS} MAKE_MOV={block.MAKE_MOV} MOV_DIST={block.MOV_DIST}");
}
