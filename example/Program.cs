// The start: wires the modules to the switcher stand-in, whose values come from the file named on
// the command line, then takes panel lines from standard input and prints every change.
using System;
using System.IO;

var wiring = new Wiring(new Switcher(args.Length > 0 ? File.ReadAllLines(args[0]) : new string[0]));
wiring.Print += Console.WriteLine;
string line;
while ((line = Console.ReadLine()) != null)
    if (line.Trim() != "") wiring.Do(line.Trim());
wiring.WaitIdle();
