// Replacement for Acr.UserDialogs: dialogs shown through the host's console; a typed line answers them.
using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace Acr.UserDialogs
{
    public partial class UserDialogs : IUserDialogs
    {
        public static IUserDialogs Instance { get; set; } = new UserDialogs();

        /// <summary>Where a dialog takes its answer from: the next line of the console, unless the host hands lines over.</summary>
        public static Func<Task<string>> ReadAnswer { get; set; } = () => Task.Run(Console.In.ReadLine);

        private static readonly SemaphoreSlim console = new SemaphoreSlim(1, 1);
        private ProgressDialog loading;

        public IDisposable Alert(string message, string title = null, string okText = null)
            => Alert(new AlertConfig { Message = message, Title = title, OkText = okText ?? "Ok" });

        public IDisposable Alert(AlertConfig config)
        {
            _ = Ask("alert", config.Title, config.Message, config.OkText).ContinueWith(t => config.OnAction?.Invoke(), Caller());
            return Disposable.Empty;
        }

        public Task AlertAsync(string message, string title = null, string okText = null)
            => Ask("alert", title, message, okText ?? "Ok");

        public IDisposable Confirm(ConfirmConfig config)
        {
            _ = ConfirmAsync(config).ContinueWith(t => config.OnAction?.Invoke(t.Result), Caller());
            return Disposable.Empty;
        }

        public async Task<bool> ConfirmAsync(ConfirmConfig config)
            => await Ask("confirm", config.Title, config.Message, config.OkText, config.CancelText) == 0;

        public IDisposable Toast(string message)
        {
            Console.Out.WriteLine($"[toast] {message}");
            return Disposable.Empty;
        }

        public void ShowLoading(string title = null)
        {
            loading?.Hide();
            loading = new ProgressDialog(title);
            loading.Show();
        }

        public void HideLoading() => loading?.Hide();

        public IProgressDialog Loading(string title = null)
        {
            var dialog = new ProgressDialog(title);
            dialog.Show();
            return dialog;
        }

        /// <summary>The answer is handled on the caller's thread (the UI thread), as the dialog's own buttons would be.</summary>
        private static TaskScheduler Caller() => SynchronizationContext.Current != null ? TaskScheduler.FromCurrentSynchronizationContext() : TaskScheduler.Default;

        /// <summary>Prints the dialog and returns the index of the button named by the next input line (its text or number), or the last button.</summary>
        private static async Task<int> Ask(string kind, string title, string message, params string[] buttons)
        {
            await console.WaitAsync().ConfigureAwait(false);
            try
            {
                var choices = string.Join("  ", buttons.Select((b, i) => $"{i + 1}) {b}"));
                Console.Out.WriteLine($"[{kind}] {title}{(string.IsNullOrEmpty(title) ? "" : ": ")}{message}  {choices}");
                var answer = (await ReadAnswer().ConfigureAwait(false))?.Trim();
                for (var i = 0; i < buttons.Length; i++)
                    if (answer == (i + 1).ToString() || string.Equals(answer, buttons[i], StringComparison.OrdinalIgnoreCase))
                        return i;
                return buttons.Length - 1;
            }
            finally
            {
                console.Release();
            }
        }

        private class ProgressDialog : IProgressDialog
        {
            private readonly string title;
            private bool showing;

            public ProgressDialog(string title) => this.title = title;

            public void Show()
            {
                if (!showing)
                    Console.Out.WriteLine($"[loading] {title}");
                showing = true;
            }

            public void Hide()
            {
                if (showing)
                    Console.Out.WriteLine("[loading] done");
                showing = false;
            }

            public void Dispose() => Hide();
        }

        private class Disposable : IDisposable
        {
            public static readonly IDisposable Empty = new Disposable();

            public void Dispose() { }
        }
    }
}
