// Stand-in for the device's own screens (browser, mail, dialer, permission prompts): printed on the host's console.
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    internal static class Host
    {
        private static readonly SemaphoreSlim console = new SemaphoreSlim(1, 1);

        public static Task Print(string kind, string text)
        {
            Console.Out.WriteLine($"[{kind}] {text}");
            return Task.CompletedTask;
        }

        /// <summary>Prints the question and tells whether the answer (read as the dialogs read theirs) is "1" or the yes text.</summary>
        public static async Task<bool> Ask(string kind, string question, string yes, string no)
        {
            await console.WaitAsync().ConfigureAwait(false);
            try
            {
                Console.Out.WriteLine($"[{kind}] {question}  1) {yes}  2) {no}");
                var answer = (await Acr.UserDialogs.UserDialogs.ReadAnswer().ConfigureAwait(false))?.Trim();
                return answer == "1" || string.Equals(answer, yes, StringComparison.OrdinalIgnoreCase);
            }
            finally
            {
                console.Release();
            }
        }
    }
}
