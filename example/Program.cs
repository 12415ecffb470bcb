using System;

// The start: one command a line on standard input; what changed on screen goes to standard output,
// the player's log to standard error.
Host host = new Host ();
Console.WriteLine ("Train quiz. Commands: " + Host.commands);
string line;
while (!host.quit && (line = Console.ReadLine ()) != null) {
	foreach (string output in host.Run (line)) {
		Console.WriteLine (output);
	}
}
