// Plays the engine's part for the library: starts timers on the shared QAVTimer and drives frames.
using System;
using UnityEngine;

var timer = QAVTimer.GetInstance();
timer.StartTimer(1.5f, () => Console.WriteLine($"{Engine.time} s: one-shot"));
timer.StartTimer(1, 1.0f, () => Console.WriteLine($"{Engine.time} s: timer 1"));
timer.StartTimer(2, 1.5f, () => Console.WriteLine($"{Engine.time} s: timer 2"));
for (int frame = 1; frame <= 12; frame++)
{
    Engine.Frame(0.5f);
    if (frame == 6)
    {
        Console.WriteLine($"{Engine.time} s: stop timer 1, and timer 9 that never started");
        timer.StopTimer(1);
        timer.StopTimer(9);
    }
}

var voices = new VoiceList();
foreach (var voice in voices.voice_list)
{
    Console.WriteLine(voice);
}
Console.WriteLine($"VoiceList: {voices.voice_list.Length} voices, result {voices.result}");
