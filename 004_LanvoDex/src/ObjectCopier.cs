using System;
using Newtonsoft.Json;

namespace LanvoDex
{
	public static class ObjectCopier
	{
		/// <summary>
		/// Perform a deep Copy of the object, using Json as a serialization method. NOTE: Private members are not cloned using this method.
		/// </summary>
		/// <typeparam name="T">The type of object being copied.</typeparam>
		/// <param name="source">The object instance to copy.</param>
		/// <returns>The copied object.</returns>
		public static T Clone<T>(this T source)
		{
			// Don't serialize a null object, simply return the default for that object
			if (Object.ReferenceEquals(source, null)) 
			{
				return default(T);
			}

			// Copies through a JSON round trip, so only members Json.NET writes survive. With
			// default settings, a derived instance comes back as T.
			string serialized = JsonConvert.SerializeObject (source);
			return JsonConvert.DeserializeObject<T> (serialized);
		}
	}
}
