// Stand-in for the Windows service manager (System.ServiceProcess.ServiceController), which throws
// NotImplementedException on Mono. Compiled into the settings program only when the build is not
// on Windows; as a type of the global namespace it wins over `using System.ServiceProcess;`.
// The services are kept in services.txt beside the program, one per line:
// name<TAB>start type<TAB>status, e.g. "paperCMD Service	Automatic	Running".
using System;
using System.IO;
using System.Linq;
using System.ServiceProcess;
using System.Threading;

public class ServiceController : IDisposable
{
	public static string ServicesFile => Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "services.txt");

	public ServiceController(string name)
	{
		ServiceName = name;
	}

	public string ServiceName { get; }

	public ServiceStartMode StartType => (ServiceStartMode)Enum.Parse(typeof(ServiceStartMode), Find()[1]);

	public ServiceControllerStatus Status => (ServiceControllerStatus)Enum.Parse(typeof(ServiceControllerStatus), Find()[2]);

	public static ServiceController[] GetServices()
	{
		return Lines().Select(l => new ServiceController(l[0])).ToArray();
	}

	public void Start()
	{
		if (Status != ServiceControllerStatus.Stopped || StartType == ServiceStartMode.Disabled)
			throw new InvalidOperationException($"Cannot start service {ServiceName}.");
		SetStatus(ServiceControllerStatus.Running);
	}

	public void Stop()
	{
		if (Status != ServiceControllerStatus.Running)
			throw new InvalidOperationException($"Cannot stop service {ServiceName}.");
		SetStatus(ServiceControllerStatus.Stopped);
	}

	public void WaitForStatus(ServiceControllerStatus desiredStatus)
	{
		WaitForStatus(desiredStatus, TimeSpan.MaxValue);
	}

	public void WaitForStatus(ServiceControllerStatus desiredStatus, TimeSpan timeout)
	{
		DateTime start = DateTime.UtcNow;
		while (Status != desiredStatus)
		{
			if (DateTime.UtcNow - start > timeout)
				throw new System.ServiceProcess.TimeoutException($"Service {ServiceName} did not reach {desiredStatus}.");
			Thread.Sleep(100);
		}
	}

	public void Dispose()
	{
	}

	static string[][] Lines()
	{
		return File.Exists(ServicesFile)
			? File.ReadAllLines(ServicesFile).Where(l => l.Trim().Length > 0).Select(l => l.Split('\t')).ToArray()
			: new string[0][];
	}

	string[] Find()
	{
		return Lines().FirstOrDefault(l => l[0] == ServiceName) ?? throw new InvalidOperationException($"Service {ServiceName} was not found.");
	}

	void SetStatus(ServiceControllerStatus status)
	{
		File.WriteAllLines(ServicesFile, Lines().Select(l => l[0] == ServiceName ? $"{l[0]}\t{l[1]}\t{status}" : string.Join("\t", l)));
	}
}
