namespace Rational.Test.Ft.Object.Interfaces
{
    using System;
    using System.Collections;
    using System.Diagnostics;

    /// <summary>
    /// This class extends the .Net Base DictionaryBase class to enable FT dependent objects 
    /// to be conveniently passed as child objects of the local object(the object using this dictionary).
    /// </summary>
    public class SiebThreadbarTestObjectDictionary : DictionaryBase
    {
        //key what we are using for the keyvalue pairs in this dictionary
        private const string REPOSITORY_NAME = "RepositoryName";

        /// <summary>
        /// Initializes a new empty instance of the SiebThreadbarTestObjectDictionary class
        /// </summary>
        internal SiebThreadbarTestObjectDictionary()
        {
        }

        /// <summary>
        /// Builds a dictionary from an array of Abstract DomainKeyedCollection.
        /// </summary>
        /// <param name="objects">An array of SiebThreadbarTestObject.</param>
        /// <return>A SiebThreadbarTestObjectDictionary.</return>
        internal static SiebThreadbarTestObjectDictionary CreateDictionary(TestObject[] objects)
        {
            // The result is never null; an empty input array gives an empty dictionary.
            SiebThreadbarTestObjectDictionary dictionary = new SiebThreadbarTestObjectDictionary();
            SiebThreadbarTestObject obj;
            foreach (TestObject to in objects)
            {
                // This cast sits outside the try, so a non-threadbar child throws and aborts the
                // whole build.
                obj = (SiebThreadbarTestObject)to;
                try
                {
                    //using repository name as key in our dictionary
                    dictionary.Add((string)obj.GetProperty(REPOSITORY_NAME), obj);
                }
                catch (Exception ex)
                {
                    // A child whose RepositoryName lookup fails or repeats an existing key is
                    // logged and skipped, so the first child with a given name wins.
                    Debug.WriteLine(ex.ToString());
                    continue;
                }
            }

            return dictionary;
        }

        /// <summary>
        /// Gets the SiebThreadbarTestObject identified by the indicated key.
        /// </summary>
        /// <param name="key">The key of SiebThreadbarTestObject to obtain.</param>
        public SiebThreadbarTestObject this[string key]
        {
            get
            {
                // An unknown key returns null rather than throwing.
                return (SiebThreadbarTestObject)Dictionary[key];
            }
            set
            {
                // Entries can only be added through Add.
                throw new NotSupportedException();
            }
        }

        /// <summary>
        /// Gets a list of the keys of the items in this dictionary.
        /// </summary>
        public ICollection Keys
        {
            get
            {
                return this.Dictionary.Keys;
            }
        }

        /// <summary>
        /// Gets a list of the values of the items in this dictionary.
        /// </summary>
        public ICollection Values
        {
            get
            {
                return this.Dictionary.Values;
            }
        }

        /// <summary>
        /// An IEnumerator implementation which allows this class to be used directly with foreach.
        /// This enumerates over the values stored in this dictionary.
        /// </summary>
        new public IEnumerator GetEnumerator()
        {
            // Enumeration yields the values, not DictionaryEntry pairs, so foreach variables must
            // be typed as the test object.
            return this.Dictionary.Values.GetEnumerator();
        }

        /// <summary>
        /// Adds a new key-value pair to the current dictionary.
        /// </summary>
        /// <param name="key">The key to add.</param>
        /// <param name="value">The value to add.</param>
        public void Add(string key, SiebThreadbarTestObject value)
        {
            // A duplicate or null key throws from the underlying Hashtable.
            Dictionary.Add(key, value);
        }

        /// <summary>
        /// Determines whether the dictionary contains the specified key.
        /// </summary>
        /// <param name="key">The key to look for.</param>
        /// <returns>True if such a key exists in the dictionary</returns>
        public bool Contains(string key)
        {
            return Dictionary.Contains(key);
        }

        /// <summary>
        /// Removes the value with the specified key from the current dictionary.
        /// </summary>
        /// <param name="key"></param>
        public void Remove(string key)
        {
            // Removing a missing key does nothing.
            Dictionary.Remove(key);
        }
    }
}
