using System;
using System.Runtime.CompilerServices;
using System.Threading.Tasks;

namespace HybridDeploymentService.Token
{
	// From here: https://blogs.msdn.microsoft.com/pfxteam/2011/01/15/asynclazyt/

	// Provides support for asynchronous lazy initialization. This type is fully threadsafe.
	public sealed class AsyncLazy<T>
	{
		private readonly Lazy<Task<T>> _instance;

		public AsyncLazy(Func<Task<T>> factory)
		{
			// Task.Run keeps a synchronous start of the factory off the caller's thread, and Lazy
			// ensures the factory runs only once.
			_instance = new Lazy<Task<T>>(() => Task.Run(factory));
		}

		public TaskAwaiter<T> GetAwaiter()
		{
			return _instance.Value.GetAwaiter();
		}
	}
}
