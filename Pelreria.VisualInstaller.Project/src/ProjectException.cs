using System;

namespace Pelreria.VisualInstaller.Project
{
	/// <summary>
	/// A project file could not be read or updated; the cause is the inner exception.
	/// </summary>
	public class ProjectException : Exception
	{
		public ProjectException(string message, Exception innerException)
			: base(message, innerException)
		{
		}
	}
}
