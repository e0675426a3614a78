// Runs the scene in real time against the server given on the command line, one typed line at a time.
using System;
using System.Collections.Concurrent;
using System.Threading;
using UnityEngine;

public static class Program
{
    public static int Main(string[] args)
    {
        if (args.Length != 1)
        {
            Console.Error.WriteLine("usage: Scene http://127.0.0.1:PORT/");
            return 2;
        }
        Scene scene = new Scene(Console.Out) { RealTime = true };
        scene.Build();
        scene.Start(args[0]);
        BlockingCollection<string> lines = new BlockingCollection<string>();
        // Console.ReadLine blocks, so a background thread fills the queue while the main loop
        // keeps stepping the scene; CompleteAdding at end of input lets IsCompleted turn true once
        // the queue is drained, which ends the loop.
        new Thread(() =>
        {
            for (string line; (line = Console.ReadLine()) != null;)
            {
                lines.Add(line);
            }
            lines.CompleteAdding();
        }) { IsBackground = true }.Start();
        while (!Application.isQuitRequested && !lines.IsCompleted)
        {
            // All queued lines are handled before the next Step, so lines typed together are
            // applied before the same Step.
            while (!Application.isQuitRequested && lines.TryTake(out string line))
            {
                scene.Do(line);
            }
            scene.Step(Scene.FrameTime);
        }
        return 0;
    }
}
