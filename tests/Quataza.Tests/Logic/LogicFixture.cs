using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Reactive.Linq;
using Akavache;
using MvvmCross;
using MvvmCross.IoC;
using MvvmCross.Plugin.Messenger;
using Quataza.Logic.Services;
using Quataza.Models.Constants;
using Refit.Insane.PowerPack.Services;
using Xunit;

namespace Quataza.Tests.Logic
{
    /// <summary>
    /// The tests sharing the IoC provider, the caches and SystemConstants run one at a time.
    /// </summary>
    [CollectionDefinition(Name)]
    public class LogicCollection : ICollectionFixture<LogicFixture>
    {
        public const string Name = "Logic";
    }

    /// <summary>
    /// Set up as App and Setup do, with the caches in a folder of this run and every API address
    /// on a closed port of this machine.
    /// </summary>
    public class LogicFixture : IDisposable
    {
        private readonly DirectoryInfo dataFolder = Directory.CreateTempSubdirectory("quataza-tests");

        public LogicFixture()
        {
            Environment.SetEnvironmentVariable("XDG_DATA_HOME", dataFolder.FullName);

            var listener = new TcpListener(IPAddress.Loopback, 0);
            listener.Start();
            ClosedUrl = $"http://127.0.0.1:{((IPEndPoint)listener.LocalEndpoint).Port}";
            listener.Stop();

            var ioc = MvxIoCProvider.Initialize();
            ioc.RegisterSingleton<IMvxMessenger>(new MvxMessengerHub());
            ioc.RegisterType(() => new RestServiceBuilder().BuildRestService(typeof(LogicFixture).Assembly, () => SystemConstants.QuatazaUrl));
            typeof(ServiceLogic).Assembly.CreatableTypes().EndingWith("Logic").AsInterfaces().RegisterAsLazySingleton();
        }

        public string ClosedUrl { get; }

        /// <summary>
        /// Empty caches and the French site, before each test.
        /// </summary>
        public void Reset()
        {
            BlobCache.LocalMachine.InvalidateAll().Wait();
            BlobCache.Secure.InvalidateAll().Wait();
            SystemConstants.ApplicationCountry = "fr";
            SystemConstants.PhoneRegion = "fr";
            SystemConstants.FirebaseBaseUrl = ClosedUrl;
            RestServiceBuilder.BaseUrlOverride = null;
        }

        public T New<T>() where T : class => Mvx.IoCProvider.IoCConstruct<T>();

        public void Dispose() => dataFolder.Delete(true);
    }
}
