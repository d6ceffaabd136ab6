/*
 * Restarts, starts, stops and inspects the Windows service named by serviceName through
 * ServiceController. The static RestartService and GetServiceStatus first search the installed
 * services and report outcomes as enum values, with RestartService logging exceptions from its try
 * block instead of throwing them. The instance methods instead throw an Exception naming the
 * service when an operation fails. Every status read opens a new ServiceController, so each check
 * sees the current state rather than a cached one.
 */
using de.solleNix.paperCMD.Api;
using de.solleNix.paperCMD.Common;
using NLog;
using System;
using System.Linq;
using System.ServiceProcess;

namespace de.solleNix.paperCMD.Settings.UI
{
	internal class PaperCMDServiceController
	{
		private static readonly Logger logger = LogManager.GetCurrentClassLogger();
		private static readonly string serviceName = "paperCMD Service";
		/// <summary>
		/// How long a start may take before it counts as failed.
		/// </summary>
		private static readonly TimeSpan startTimeout = TimeSpan.FromSeconds(30);
		public static RestartResult RestartService()
		{
			// Exact, case-sensitive name match; a missing service is reported as ServiceNotFound
			// before any controller is opened.
			if(!ServiceController.GetServices().Any(sc => sc.ServiceName == serviceName))
			{
				return RestartResult.ServiceNotFound;
			}
			using (ServiceController serviceController = new ServiceController(serviceName))
			{
				try
				{
					//Get the startup mode
					ServiceStartMode startupMode = serviceController.StartType;

					// Checked before stopping, so a disabled service that is still running is left
					// running and Disabled is returned.
					if(startupMode == ServiceStartMode.Disabled)
					{
						return RestartResult.Disabled;		
					}

					// Stop and restart the service, if the service is running
					if (serviceController.Status == ServiceControllerStatus.Running)
					{
						serviceController.Stop();
						// Waits with no timeout, so a service that never reaches Stopped blocks
						// this call.
						serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
					}

					serviceController.Start();
					// A service that does not reach Running in time, e.g. one that fails while
					// starting, makes WaitForStatus throw, which is reported as Error.
					serviceController.WaitForStatus(ServiceControllerStatus.Running, startTimeout);
					return RestartResult.Restarted;
				}
				catch (Exception e)
				{
					logger.Error(e);
					return RestartResult.Error;
				}
				
			}
		}
		/// <summary>
		/// Available only means installed and not disabled; a stopped service with Manual or
		/// Automatic start also gives Available.
		/// </summary>
		public static ServiceStatus GetServiceStatus()
		{
			if (!ServiceController.GetServices().Any(sc => sc.ServiceName == serviceName))
			{
				return ServiceStatus.NotFound;
			}
			using (ServiceController serviceController = new ServiceController(serviceName))
			{
				//Get the startup mode
				ServiceStartMode startupMode = serviceController.StartType;

				if (startupMode == ServiceStartMode.Disabled)
				{
					return ServiceStatus.Disabled;
				}
				else
				{
					return ServiceStatus.Available;
				}
			}
		}
		public void StopService()
		{
			using (ServiceController serviceController = new ServiceController(serviceName))
			{
				try
				{
					serviceController.Stop();
					serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
				}
				catch (Exception ex)
				{
					throw new Exception($"Can not Stop the Windows Service [{serviceName}]", ex);
				}
			}
		}
		public void StartService()
		{
			using (ServiceController serviceController = new ServiceController(serviceName))
			{
				try
				{
					serviceController.Start();
					serviceController.WaitForStatus(ServiceControllerStatus.Running, startTimeout);
				}
				catch (Exception ex)
				{
					throw new Exception($"Can not Start the Windows Service [{serviceName}]", ex);
				}
			}
		}
		/// <summary>
		/// Running leads to RestartService, whose result is discarded and whose errors are logged,
		/// not thrown; Stopped leads to StartService, which throws on failure; any other status,
		/// such as a pending or paused one, does nothing.
		/// </summary>
		public void StartOrRestart()
		{
			if (IsRunningStatus)
			{
				RestartService();
				return;
			}
			if (IsStoppedStatus)
			{
				StartService();
			}
		}
		public void StopServiceIfRunning()
		{
			using (ServiceController serviceController = new ServiceController(serviceName))
			{
				try
				{
					// IsRunningStatus reads the state through its own controller; when the service
					// is not running the method returns quietly.
					if(! IsRunningStatus)
						return;
					//Stop Service if it is running
					serviceController.Stop();
					serviceController.WaitForStatus(ServiceControllerStatus.Stopped);
				}
				catch (Exception ex)
				{
					throw new Exception($"Can not Stop the Windows Service [{serviceName}]", ex);
				}
			}
		}

		public Boolean IsRunningStatus
		{
			get
			{
				return this.Status == ServiceControllerStatus.Running;
			}
		}
		public Boolean IsStoppedStatus
		{
			get
			{
				return this.Status == ServiceControllerStatus.Stopped;
			}
		}

		public ServiceControllerStatus Status
		{
			get
			{
				using (ServiceController serviceController = new ServiceController(serviceName))
				{
					return serviceController.Status;
				}
			}
		}
	}
}
