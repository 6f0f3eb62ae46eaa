using System.Threading.Tasks;
using SilviA.Classes;

namespace SilviA.ViewModel
{
    /// <summary>
    /// A task that a view binds to: Result is the default value until the task has run to
    /// completion, and PropertyChanged tells the view when Result is there.
    /// </summary>
    public class NotifyTaskCompletion<TResult> : EventHandlingHelperClass
    {
        public NotifyTaskCompletion(Task<TResult> task)
        {
            Task = task;
            if (!task.IsCompleted)
            {
                var _ = WatchTaskAsync(task);
            }
        }

        public Task<TResult> Task { get; }

        public TResult Result
        {
            get { return Task.Status == TaskStatus.RanToCompletion ? Task.Result : default(TResult); }
        }

        public bool IsCompleted
        {
            get { return Task.IsCompleted; }
        }

        private async Task WatchTaskAsync(Task task)
        {
            try
            {
                await task;
            }
            catch
            {
                // A failed task leaves Result at its default; the views are told all the same.
            }
            OnPropertyChanged(nameof(IsCompleted));
            OnPropertyChanged(nameof(Result));
        }
    }
}
