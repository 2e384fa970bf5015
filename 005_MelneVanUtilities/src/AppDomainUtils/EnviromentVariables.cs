/*
 * Copies the process environment variables into a new string-to-string dictionary, casting each
 * key and value.
 */
using System;
using System.Collections.Generic;
using System.Linq;

namespace MelneVan.Utilities.AppDomainUtils
{	
	public class EnviromentVariables
	{
		public static Dictionary<string, string> GetEnvironmentVariables()
		{
			return Environment.GetEnvironmentVariables()
			  .Cast<System.Collections.DictionaryEntry>()
			  .ToDictionary(kvp => (string)kvp.Key,
							kvp => (string)kvp.Value);
		}
    }
}
