/*
 * Disposes the server connection, PLC wrapper and registry once: Dispose disconnects a
 * still-connected server first, then disposes all three and marks the instance disposed.
 */
using SynoTra.DBI.Abstractions;

namespace SynoTra.Business.Core
{
	public partial class SelroLixServer : IDisposable
	{
		public void Dispose()
		{
			Dispose(true);
			GC.SuppressFinalize(this);
		}

		protected void Dispose(bool disposing)
		{
			if (_disposed)
			{
				return;
			}

			if (disposing)
			{
				// dispose managed state
				if (_server is not null && _server.IsConnected)
				{
					_server.Disconnect();
				}
				_server.Dispose();
				_plc.Dispose();
				_registry.Dispose();
			}

			_disposed = true;
		}
	}
}
