using System;

// dotnet run --project example: the game from its menu, one host event per line of standard input.
Console.Write(Host.Start());
string line;
while ((line = Console.ReadLine()) != null)
	Console.Write("> " + line + "\n" + Host.Run(line));
