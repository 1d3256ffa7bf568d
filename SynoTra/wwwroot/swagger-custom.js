// Injected into the Swagger UI pages (Startup: InjectJavascript("/swagger-custom.js")); custom
// script for those pages goes here.
