// Plays the host's part on the console: shows the menu, then runs one click and one frame for each
// typed line and shows the screen after it, until quit or the end of input.
using System;
using System.Diagnostics;

chessHost tHost = new chessHost();
Console.WriteLine(tHost.screen());
Stopwatch tFrameClock = Stopwatch.StartNew();
string tLine;
while (!tHost.quit && (tLine = Console.ReadLine()) != null) {
	float tDeltaTime = (float)tFrameClock.Elapsed.TotalSeconds;
	tFrameClock.Restart();
	Console.WriteLine("> " + tLine);
	Console.WriteLine(tHost.type(tLine, tDeltaTime));
}
