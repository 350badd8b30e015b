using System;
using System.Collections;
using Rational.Test.Ft.Object;

namespace Rational.Test.Ft.Object.Interfaces
{
	/// <summary>
	/// A dictionary objects of all daltator applets.
    /// The key is the Repository Name
	/// </summary>
	public class SiebAppletTestObjectDictionary :DictionaryBase
	{
		private const string REPOSITORY_NAME = "RepositoryName";

		internal SiebAppletTestObjectDictionary()
		{
		}

		/// <summary>
		/// Creates a hashtable of daltator applet objects keyed by repository name
		/// </summary>
		/// <param name="objects">
		/// An array of test objects
		/// </param>
		/// <returns>
		/// A hasktable keyed by repository name
		/// </returns>
		internal static SiebAppletTestObjectDictionary CreateDictionary(TestObject[] objects)
		{
			SiebAppletTestObjectDictionary dictionary = new SiebAppletTestObjectDictionary();

			// Throws NullReferenceException if the objects array is null.
			foreach (TestObject o in objects)
			{
				// A direct cast; any child that is not an applet test object throws
				// InvalidCastException here, outside the try block.
				SiebAppletTestObject obj = (SiebAppletTestObject)o;
				try
				{
					// Duplicate repository names and failed property reads are swallowed, so the
					// first object with a given key wins and the rest are dropped.
					dictionary.Add((string)obj.GetProperty(REPOSITORY_NAME), obj);
				}
				catch (Exception)
				{
				}
			}
			return dictionary;
		}

		/// <summary>
		/// Gets the Daltator test object associated with the input key.
		/// </summary>
		public SiebAppletTestObject this[string key]
		{
			get
			{
				return (SiebAppletTestObject)Dictionary[key];
			}
			set
			{
				// Entries can only be added through Add; the indexer is read-only.
				throw new NotSupportedException();
			}
		}
        
		/// <summary>
		/// Gets a collection of keys.
		/// </summary>
		public ICollection Keys
		{
			get
			{
				return Dictionary.Keys;
			}
		}

		/// <summary>
		/// Gets a collection of values.
		/// </summary>
		public ICollection Values
		{
			get
			{
				return Dictionary.Values;
			}
		}

		/// <summary>
		/// Returns an enumerator to use to iterate over all elements in this dictionary.
		/// </summary>
		public new IEnumerator GetEnumerator()
		{
			// Enumerates the values rather than key/value entries, unlike the base class.
			return Dictionary.Values.GetEnumerator();
		}
        
		/// <summary>
		/// Adds a new entry into this dictionary.
		/// </summary>
		public void Add(string key, SiebAppletTestObject value)
		{
			Dictionary.Add(key, value);
		}
        
		/// <summary>
		/// Determines if this dictionary contains the specified key.
		/// </summary>
		public bool Contains(string key)
		{
			return (Dictionary.Contains(key));
		}
        
		/// <summary>
		/// Removes the entry with the specified key.
		/// </summary>
		public void Remove(string key)
		{
			Dictionary.Remove(key);
		}
	}
}
