// The start: does the engine's part and prints what the game's classes did.
using System;

Scenes s = new Scenes();
s.back.backButtonEvent.AddListener(() => Console.WriteLine("backButtonEvent fired"));
s.pop.selfButton.onClick.Invoke();
Console.WriteLine($"pop: {s.Panels()}");
(args.Length > 0 ? [.. args] : Main.Sington().GetKeysBySchema("SceneData")).ForEach(key => Console.WriteLine($"{key}: {s.Choose(key)}"));
s.icons.ForEach(i => Console.WriteLine($"click {i.level}: {s.Click(i)}"));
Array.ForEach(s.zones, z => Console.WriteLine($"{z.accType}: {s.Drive(z)}"));
s.back.selfButton.onClick.Invoke();
s.back.selfButton.onClick.Invoke();
Console.WriteLine($"back twice: {s.Panels()}");
