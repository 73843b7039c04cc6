// Stands in for the PLC runtime that hosts the block: creates it, cold starts it, sets the inputs
// whose numbers are given as arguments, runs one cycle and prints OUT.
var block = new BITS_TO_WORD();
block.__coldstart();
foreach (var arg in args)
    typeof(BITS_TO_WORD).GetField("IN_" + int.Parse(arg))!.SetValue(block, true);
block.__process();
System.Console.WriteLine($"OUT = {block.OUT}");
