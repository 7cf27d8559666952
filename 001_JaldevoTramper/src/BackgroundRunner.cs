/*
 * Queues the action on the thread pool and returns at once; the task is discarded.
 */
using System;
using System.Threading.Tasks;

namespace Jaldevo.Tramper;

public static class BackgroundRunner
{
	public static void Run(Action action)
	{
		_ = Task.Run(action);
	}
}
