// Stand-in for the runtime library that the generated code was built against: the procedure base.
using System.Threading;
using GeneXus.Application;

namespace GeneXus.Procedure
{
	public abstract partial class GXProcedure
	{
		protected IGxContext context;
		protected bool IsMain;

		public IGxContext GetContext() { return context; }

		public virtual void initialize() { }
		public virtual void cleanup() { }

		// Ends the run of a procedure; the process itself ends when its Main returns.
		protected virtual void ExitApp() { }

		// Runs the procedure in the background on the thread pool.
		protected void Submit(System.Action<object> callback, object state)
		{
			ThreadPool.QueueUserWorkItem(new WaitCallback(callback), state);
		}
	}
}
