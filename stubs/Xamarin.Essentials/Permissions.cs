// Stand-in for Xamarin.Essentials' Permissions: statuses kept in memory; a request asks the host's user once.
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Threading.Tasks;

namespace Xamarin.Essentials
{
    public enum PermissionStatus
    {
        Unknown,
        Denied,
        Disabled,
        Granted
    }

    public static class Permissions
    {
        private static readonly ConcurrentDictionary<Type, PermissionStatus> statuses = new ConcurrentDictionary<Type, PermissionStatus>();

        public abstract class BasePermission
        {
        }

        public class Camera : BasePermission
        {
        }

        public class LocationWhenInUse : BasePermission
        {
        }

        /// <summary>
        /// Only the in-memory status is read, so it stays Unknown until a request in this process;
        /// Xamarin.Essentials asks the operating system.
        /// </summary>
        public static Task<PermissionStatus> CheckStatusAsync<TPermission>() where TPermission : BasePermission, new()
            => Task.FromResult(statuses.GetValueOrDefault(typeof(TPermission)));

        public static async Task<PermissionStatus> RequestAsync<TPermission>() where TPermission : BasePermission, new()
        {
            var status = await CheckStatusAsync<TPermission>();
            if (status != PermissionStatus.Unknown)
                return status;
            var allowed = await Host.Ask("permission", $"Allow access to {typeof(TPermission).Name}?", "Allow", "Deny");
            return statuses[typeof(TPermission)] = allowed ? PermissionStatus.Granted : PermissionStatus.Denied;
        }
    }

    public class PermissionException : UnauthorizedAccessException
    {
        public PermissionException(string message) : base(message)
        {
        }
    }

    public class FeatureNotSupportedException : NotSupportedException
    {
    }

    public class FeatureNotEnabledException : InvalidOperationException
    {
    }
}
