using System;
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Security.Principal;
using System.Configuration.Install;
using System.ServiceProcess;

namespace LocatorUtils
{
	/// <summary>
	/// This class is used to control windows services and install them with the rights needed.
	/// Used by the Locator service to help onboard the locator via code rather then installutil for a better end user experience
	/// </summary>
	public static class WindowsService
	{
		/// <summary>
		/// Ensures that the process has been launched with administrative privileges.
		/// If you app runs with a manifet that requires elevation this method is not required as Windows will prompt
		/// </summary>
		/// <param name="cmdLineArgs">cmdLineArgs - needed to be re-supplied to the rerun instance during the chained call</param>
		/// <param name="actionThatMayRequiresAdminPrivileges">actionThatMayRequiresAdminPrivileges.</param>
		public static void AdminRequired(string[] cmdLineArgs, Action actionThatMayRequiresAdminPrivileges)
		{
			var principal = new WindowsPrincipal(WindowsIdentity.GetCurrent());
			// When relaunching succeeds, the action runs only in the elevated copy. When it fails,
			// for example because the elevation prompt was declined, the action runs here without
			// admin rights.
			if (!principal.IsInRole(WindowsBuiltInRole.Administrator))
			{
				if (RunAgainAsAdmin(cmdLineArgs))
				{
					return;
					//current thread can now exit
				}
			}

			actionThatMayRequiresAdminPrivileges();
		}

		/// <summary>
		/// 	 Attempts to re-execute the current application under administrative privileges. Returns true if and only if the process
		///	was relaunched in an elevated state and the call exited without an error. false otherwise.
		/// </summary>
		/// <param name="cmdLineArgs">cmdLineArgs.</param>
		/// <returns>true if and only if the process was relaunched in an elevated state and the call exited without an error. false otherwise.</returns>
		public static bool RunAgainAsAdmin(string[] cmdLineArgs)
		{
			try
			{
				for (int i = 0; i < cmdLineArgs.Length; i++)
				{
					// Arguments containing spaces are wrapped in quotes so they survive the join.
					// The caller's array is changed in place.
					if (cmdLineArgs[i].Contains(" "))
					{
						cmdLineArgs[i] = "\"" + cmdLineArgs[i] + "\"";
					}
				}

				// The path is that of the assembly containing this class, and the runas verb asks
				// Windows to start it elevated.
				var startInfo = new ProcessStartInfo
				{
					Arguments = String.Join(" ", cmdLineArgs),
					FileName = Assembly.GetExecutingAssembly().Location,
					Verb = "runas"
				};

				var process = Process.Start(startInfo);
				// This blocks until the elevated copy exits. The return value does not reflect
				// that copy's exit code.
				process.WaitForExit();

				return true;

			}
			catch (Exception)
			{
				return false;
			}
		}

		/// <summary>
		/// Ensures the stopped and uninstall.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		public static void EnsureStoppedAndUninstall(string serviceName)
		{
			if (!ServiceIsInstalled(serviceName))
			{
				Console.WriteLine("Service is not installed");
				return;
			}

			using (var controller = new ServiceController(serviceName))
			{
				if (controller.Status == ServiceControllerStatus.Running)
				{
					// Stop only sends the request, so the uninstall below can run while the
					// service is still StopPending.
					controller.Stop();
				}
				// "/u" makes the installer remove the installers found in the assembly rather than
				// run them.
				ManagedInstallerClass.InstallHelper(new string[] { "/u", Assembly.GetExecutingAssembly().Location });
			}
		}

		/// <summary>
		/// Stops the service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		public static void StopService(string serviceName)
		{
			var controller = new ServiceController(serviceName);
			if (controller.Status == ServiceControllerStatus.Running)
			{
				try {
					controller.Stop();
				}
				catch (System.InvalidOperationException)
				{
					// controller might throw an execption if we have no permission to stop the service
					throw;
				}
				catch (Exception)
				{
					// when exceptions are throw, e.g. failed com
					throw;
				}

				// This is safe since windows will know if the operation has timed out and reject the operation request
				// and our logic will proceed to modify the system since the service is either stopped or stopPending
				controller.WaitForStatus(ServiceControllerStatus.Stopped);
			}
		}

		/// <summary>
		/// Starts the service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		public static void StartService(string serviceName)
		{
			var controller = new ServiceController(serviceName);
			if (controller.Status != ServiceControllerStatus.Running)
			{
				try {
					controller.Start();
				}
				catch (System.InvalidOperationException)
				{
					// controller might throw an execption if we have no permission to start the service
					throw;
				}
				catch (Exception)
				{
					// when exceptions are throw, e.g. failed com
					throw;
				}

				// This is safe since windows will know if the operation has timed out and reject the operation request
				// and our logic will proceed to modify the system since the service is either running or startPending
				controller.WaitForStatus(ServiceControllerStatus.Running);
			}
		}

		/// <summary>
		/// Restarts the service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		public static void RestartService(string serviceName)
		{
			var controller = new ServiceController(serviceName);
			// StopService waits for Stopped before StartService runs. When the service is not
			// running, the stop step is skipped.
			StopService(serviceName);
			StartService(serviceName);
		}


		/// <summary>
		/// Installs and starts the service.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		public static void InstallAndStart(string serviceName)
		{
			if (ServiceIsInstalled(serviceName))
			{
				Console.WriteLine("Service is already installed");
				return;
			}

			// The service must be registered before sc can set its failure actions, and it is
			// started only after both steps.
			ManagedInstallerClass.InstallHelper(new string[] { Assembly.GetExecutingAssembly().Location });

			// A nonzero sc exit throws from here, leaving the service installed but not started.
			SetRecoveryOptions(serviceName);

			// Ensure the service is initially started
			StartService(serviceName);
		}

		public static bool InstallService(string serviceName, string pathName)
		{
			try
			{
				// Every installer exception is reported only as false, so the cause is not passed
				// on.
				ManagedInstallerClass.InstallHelper(new string[] { pathName });
			}
			catch (System.InvalidOperationException)
			{
				return false;
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		public static bool UninstallService(string serviceName, string pathName)
		{
			try
			{
				ManagedInstallerClass.InstallHelper(new string[] { "/u", pathName });
			}
			catch (System.InvalidOperationException)
			{
				return false;
			}
			catch (Exception)
			{
				return false;
			}

			return true;
		}

		/// <summary>
		/// Indicates whether the specifies service is installed
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		/// <returns>
		///   <c>true</c> if [is service installed] [the specified service name]; otherwise, <c>false</c>.
		/// </returns>
		public static bool ServiceIsInstalled(string serviceName)
		{
			// The comparison is exact and case-sensitive on ServiceName. Display names are not
			// matched.
			return ServiceController.GetServices().Count(s => s.ServiceName == serviceName) > 0;
		}

		/// <summary>
		/// Sets the recovery options.
		/// </summary>
		/// <param name="serviceName">Name of the service.</param>
		private static void SetRecoveryOptions(string serviceName)
		{
			int exitCode;

			// tell Windows that the service should restart if it fails
			var arguments = string.Format("failure \"{0}\" reset= 500 actions= restart/60000", (serviceName ?? string.Empty).Replace("\"", string.Empty));

			using (var process = new Process())
			{
				var startInfo = process.StartInfo;
				startInfo.FileName = "sc";

				startInfo.WindowStyle = ProcessWindowStyle.Hidden;
				startInfo.Arguments = arguments;

				process.Start();
				process.WaitForExit();

				exitCode = process.ExitCode;

				process.Close();
			}
			if (exitCode != 0)
			{
				throw new InvalidOperationException("Failed to set the service recovery policy. Command: " + Environment.NewLine +
					"sc " + arguments + Environment.NewLine +
					"Exit code: " + exitCode);
			}
		}

		internal static bool IsServiceRunning(string serviceName)
		{
			var sc = new ServiceController(serviceName);
			// Reading Status throws InvalidOperationException when no service with this name
			// exists.
			return sc.Status == ServiceControllerStatus.Running;
		}
	}
}
