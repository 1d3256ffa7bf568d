/*
 * Compile-time constants for the API version and its major and minor parts, plus the service's
 * root path segment, display name and version.
 */
using System;

namespace Alvezo.Acme.Data
{
    public class ApiConstants
    {
        public const int ApiVersionMajor = 1;
        public const int ApiVersionMinor = 0;

        public const string ApiVersion = "1.0";

        public const string root = "licencing-service";
        public const string ServiceName = "Alvezo License Manager";
        public const string Version = "2.1";
    }
}
