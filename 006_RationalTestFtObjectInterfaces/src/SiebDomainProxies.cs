/*
 * Typed wrappers forward method calls, by name, to the object behind a SiebTestObject and return
 * its answers as typed values. Each wrapper method packs its arguments into an object array and
 * builds a signature string whose entries line up with that array in order: L.String; for a string
 * and I; for an int. It then calls InvokeProxyWithGuiDelay and casts the returned object to the
 * declared result type. Methods with no arguments pass only the name. The companion dictionary
 * classes cast an array of TestObjects to one wrapper type and key each by its RepositoryName
 * property. SiebScreenTestObject builds such collections, or single children, on demand from
 * GetChildrenOfType.
 */
namespace Rational.Test.Ft.Object.Interfaces {
    
    
    /// <summary>
    /// SiebCurrency proxy class.
    /// </summary>
    public class SiebCurrencyTestObject : SiebTestObject {
        
        /// <summary>
        /// Public const, so assemblies that read CLASSNAME embed its text when they compile;
        /// changing it here needs them rebuilt to see the new value.
        /// </summary>
        public const string CLASSNAME = "SiebCurrency";
        
        /// <summary>
        /// The constructors only forward to the matching SiebTestObject constructor and add no
        /// checks or fields, so whatever state the wrapper has lives in the base; null arguments
        /// get whatever handling the base gives them.
        /// </summary>
        public SiebCurrencyTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebCurrencyTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebCurrencyTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebCurrencyTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebCurrency type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebCurrencyTestObject(TestObject obj) : 
                base(obj) {
        }
        
        public virtual void SetText(string Text) {
            object[] @params;
            @params = new object[] {
                    Text};
            // A void wrapper discards whatever the proxy call returns; failures surface only if
            // the call itself throws.
            InvokeProxyWithGuiDelay("SetText", "(L.String;)", @params);
        }
        
        public virtual void OpenPopup() {
            InvokeProxyWithGuiDelay("OpenPopup");
        }
        
        public virtual void ClosePopup() {
            InvokeProxyWithGuiDelay("ClosePopup");
        }
        
        /// <summary>
        /// The argument is a class name, and the result is a count of matching items reported by
        /// the proxied object.
        /// </summary>
        public virtual int GetClassCount(string ClassName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ClassName};
            // The returned object is unboxed with (int), which only works for a boxed Int32: a
            // boxed long throws InvalidCastException and a null throws NullReferenceException,
            // rather than being converted.
            retVal = InvokeProxyWithGuiDelay("GetClassCount", "(L.String;)", @params);
            return ((int)(retVal));
        }
        
        /// <summary>
        /// ClassName goes first and Index second, matching "(L.String;I;)"; swapping the array
        /// order without the signature would send the int where a string is declared.
        /// </summary>
        public virtual string GetRepositoryNameByIndex(string ClassName, int Index) {
            object[] @params;
            object retVal;
            // Index is boxed into the object array as an Int32, which is what the I; entry
            // describes.
            @params = new object[] {
                    ClassName,
                    Index};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(L.String;I;)", @params);
            // A (string) cast of null yields null, so an absent name reaches the caller as null,
            // whereas the int and bool wrappers throw on a null result.
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Takes two strings, class name then UI name, matching "(L.String;L.String;)"; the same
        /// remote name is sent with a one-string signature by the menu wrapper.
        /// </summary>
        public virtual string GetRepositoryName(string ClassName, string UIName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ClassName,
                    UIName};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;L.String;)", @params);
            return ((string)(retVal));
        }
    }
    
    
    /// <summary>
    /// SiebList proxy class.
    /// </summary>
    public class SiebListTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the list wrapper; its methods move through rows and row sets, sort and
        /// query columns, and read cells and totals.
        /// </summary>
        public const string CLASSNAME = "SiebList";
        
        public SiebListTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebListTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebListTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebListTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebList type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebListTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// The row and row-set moves take no arguments and use the name-only overload of
        /// InvokeProxyWithGuiDelay; any position they change is kept by the proxied object, not in
        /// this wrapper.
        /// </summary>
        public virtual void NextRowSet() {
            InvokeProxyWithGuiDelay("NextRowSet");
        }
        
        public virtual void LastRowSet() {
            InvokeProxyWithGuiDelay("LastRowSet");
        }
        
        public virtual void NextRow() {
            InvokeProxyWithGuiDelay("NextRow");
        }
        
        public virtual void PreviousRowSet() {
            InvokeProxyWithGuiDelay("PreviousRowSet");
        }
        
        public virtual void FirstRowSet() {
            InvokeProxyWithGuiDelay("FirstRowSet");
        }
        
        public virtual void PreviousRow() {
            InvokeProxyWithGuiDelay("PreviousRow");
        }
        
        /// <summary>
        /// Name-only call like the row moves; no argument identifies which row it applies to.
        /// </summary>
        public virtual void ClickHier() {
            InvokeProxyWithGuiDelay("ClickHier");
        }
        
        /// <summary>
        /// RowId is an int sent as I;, so "(I;)" is the signature here.
        /// </summary>
        public virtual void ActivateRow(int RowId) {
            object[] @params;
            @params = new object[] {
                    RowId};
            InvokeProxyWithGuiDelay("ActivateRow", "(I;)", @params);
        }
        
        /// <summary>
        /// Boolean queries unbox with (bool): a null result throws NullReferenceException and a
        /// non-bool result throws InvalidCastException, so callers get no false on failure.
        /// </summary>
        public virtual bool IsRowExpanded(int RowId) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    RowId};
            retVal = InvokeProxyWithGuiDelay("IsRowExpanded", "(I;)", @params);
            return ((bool)(retVal));
        }
        
        /// <summary>
        /// Column name first, row id second, matching "(L.String;I;)"; SelectRow uses the reverse
        /// order, int then string, so each signature mirrors its own array.
        /// </summary>
        public virtual void DrillDownColumn(string ColumnName, int RowId) {
            object[] @params;
            @params = new object[] {
                    ColumnName,
                    RowId};
            InvokeProxyWithGuiDelay("DrillDownColumn", "(L.String;I;)", @params);
        }
        
        /// <summary>
        /// AscendSort and DescendSort differ only in the remote name sent; each takes a single
        /// column name.
        /// </summary>
        public virtual void AscendSort(string ColumnName) {
            object[] @params;
            @params = new object[] {
                    ColumnName};
            InvokeProxyWithGuiDelay("AscendSort", "(L.String;)", @params);
        }
        
        public virtual void DescendSort(string ColumnName) {
            object[] @params;
            @params = new object[] {
                    ColumnName};
            InvokeProxyWithGuiDelay("DescendSort", "(L.String;)", @params);
        }
        
        /// <summary>
        /// Like IsRowExpanded, a null or non-bool result throws instead of reading as false.
        /// </summary>
        public virtual bool IsColumnExists(string ColumnName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName};
            retVal = InvokeProxyWithGuiDelay("IsColumnExists", "(L.String;)", @params);
            return ((bool)(retVal));
        }
        
        /// <summary>
        /// Answers for a column name; the result is unboxed the same way as IsColumnExists.
        /// </summary>
        public virtual bool IsColumnDrillDown(string ColumnName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName};
            retVal = InvokeProxyWithGuiDelay("IsColumnDrillDown", "(L.String;)", @params);
            return ((bool)(retVal));
        }
        
        /// <summary>
        /// The column lookups below share one pattern: a single column name in, a string out, with
        /// null passed through unchanged by the cast.
        /// </summary>
        public virtual string GetColumnRepositoryName(string ColumnName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName};
            retVal = InvokeProxyWithGuiDelay("GetColumnRepositoryName", "(L.String;)", @params);
            return ((string)(retVal));
        }
        
        public virtual string GetColumnUIName(string ColumnName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName};
            retVal = InvokeProxyWithGuiDelay("GetColumnUIName", "(L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// The type comes back as text, not as a .NET Type or enum, so callers compare strings.
        /// </summary>
        public virtual string GetColumnType(string ColumnName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName};
            retVal = InvokeProxyWithGuiDelay("GetColumnType", "(L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// The index is an int and is sent with the "(I;)" signature.
        /// </summary>
        public virtual string GetColumnRepositoryNameByIndex(int Index) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    Index};
            retVal = InvokeProxyWithGuiDelay("GetColumnRepositoryNameByIndex", "(I;)", @params);
            // A null from the proxy stays null here, so a missing column index shows up as null
            // rather than as an exception.
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Sort state is returned as a string, so callers must compare text to tell the sort
        /// directions apart.
        /// </summary>
        public virtual string GetColumnSort(string ColumnName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName};
            retVal = InvokeProxyWithGuiDelay("GetColumnSort", "(L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// RowNum then SelectType, matching "(I;L.String;)"; for example SelectRow(3, "x") builds
        /// {3, "x"} and sends it with that signature.
        /// </summary>
        public virtual void SelectRow(int RowNum, string SelectType) {
            object[] @params;
            @params = new object[] {
                    RowNum,
                    SelectType};
            InvokeProxyWithGuiDelay("SelectRow", "(I;L.String;)", @params);
        }
        
        /// <summary>
        /// Column name then row number, "(L.String;I;)"; GetCellText("A", 0) sends {"A", 0}, and a
        /// null result comes back as null.
        /// </summary>
        public virtual string GetCellText(string ColumnName, int RowNum) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName,
                    RowNum};
            retVal = InvokeProxyWithGuiDelay("GetCellText", "(L.String;I;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Totals are read per column name and come back as text; no number parsing happens here.
        /// </summary>
        public virtual string GetTotalsValue(string ColumnName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ColumnName};
            retVal = InvokeProxyWithGuiDelay("GetTotalsValue", "(L.String;)", @params);
            return ((string)(retVal));
        }
    }
    
    
    /// <summary>
    /// SiebMenu proxy class.
    /// </summary>
    public class SiebMenuTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the menu wrapper; its methods select items, test them and map between the
        /// names they are known by.
        /// </summary>
        public const string CLASSNAME = "SiebMenu";
        
        public SiebMenuTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebMenuTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebMenuTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebMenuTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebMenu type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebMenuTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// Select sends the item string as given; this wrapper does no matching or trimming.
        /// </summary>
        public virtual void Select(string MenuItem) {
            object[] @params;
            @params = new object[] {
                    MenuItem};
            InvokeProxyWithGuiDelay("Select", "(L.String;)", @params);
        }
        
        /// <summary>
        /// IsExists and IsEnabled are separate remote calls; each unboxes its own bool, so a null
        /// from either throws.
        /// </summary>
        public virtual bool IsExists(string MenuItem) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    MenuItem};
            retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;)", @params);
            return ((bool)(retVal));
        }
        
        public virtual bool IsEnabled(string MenuItem) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    MenuItem};
            retVal = InvokeProxyWithGuiDelay("IsEnabled", "(L.String;)", @params);
            return ((bool)(retVal));
        }
        
        /// <summary>
        /// Takes one string, unlike the two-argument GetRepositoryName of the currency and screen
        /// wrappers, so the same remote name goes out with a different signature.
        /// </summary>
        public virtual string GetRepositoryName(string MenuItemUIName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    MenuItemUIName};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// The argument is the repository-side name and the result the UI-side name, mirroring the
        /// call above.
        /// </summary>
        public virtual string GetUIName(string MenuItemRepName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    MenuItemRepName};
            retVal = InvokeProxyWithGuiDelay("GetUIName", "(L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// The index is an int sent as I;, and the result is a string that may be null.
        /// </summary>
        public virtual string GetRepositoryNameByIndex(int MenuIndex) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    MenuIndex};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(I;)", @params);
            return ((string)(retVal));
        }
    }
    
    
    /// <summary>
    /// SiebMenu proxy collection class.
    /// </summary>
    public class SiebMenuTestObjectDictionary : System.Collections.DictionaryBase {
        /// <summary>
        /// The property key read from each object to form its dictionary key; each dictionary class
        /// keeps its own private copy of the same text.
        /// </summary>
        private const string REPOSITORY_NAME = "RepositoryName";

        /// <summary>
        /// Internal constructor: code outside the assembly cannot create an instance directly and
        /// gets one from CreateDictionary or other internal code.
        /// </summary>
        internal SiebMenuTestObjectDictionary() {
        }
        
        /// <summary>Creates a collection instance containing typed references for each object in the input</summary>
        /// <param name="objects">Array of proxy objects</param>
        /// <returns>A new collection of typed proxies</returns>
        internal static SiebMenuTestObjectDictionary CreateDictionary(TestObject[] objects) {
            // A fresh dictionary is built on each call; nothing is cached between calls.
            SiebMenuTestObjectDictionary dictionary = new SiebMenuTestObjectDictionary();
            SiebMenuTestObject obj;
            // A null objects array throws NullReferenceException here, before anything is added.
            foreach (TestObject testObject in objects) {
                // The cast sits outside the try, so an element that is not a SiebMenuTestObject
                // throws InvalidCastException and ends the whole build; a null element casts fine
                // and then fails inside the try instead.
                obj = ((SiebMenuTestObject)(testObject));
                // Any exception from reading the property or adding is swallowed and that object
                // is dropped: a null or non-string RepositoryName, or a name already present. For
                // example, objects named A, B, A give two keys, with A mapped to the first object.
                try {
                    dictionary.Add(((string)(obj.GetProperty(REPOSITORY_NAME))), obj);
                }
                catch (System.Exception e) {
                }
            }
            // The result can hold fewer entries than the input array, and an empty array gives an
            // empty dictionary.
            return dictionary;
        }
        
        /// <summary>Allows indexing on collection item names</summary>
        /// <param name="key">Name of the item to be retrieved</param>
        /// <returns>The requested item</returns>
        public SiebMenuTestObject this[string key] {
            get {
                // A missing key returns null, since the inner hashtable returns null and casting
                // null succeeds; a null key throws ArgumentNullException.
                return ((SiebMenuTestObject)(base.Dictionary[key]));
            }
            set {
                // Assigning through the indexer throws; Add and Remove remain the ways to change
                // the contents.
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>A list of keys in the collection</summary>
        public System.Collections.ICollection Keys {
            get {
                // Returns the live key collection of the inner hashtable, so later Add and Remove
                // calls show through it; its order follows the hashtable, not the input array.
                return base.Dictionary.Keys;
            }
        }
        
        /// <summary>A list of values in the collection</summary>
        public System.Collections.ICollection Values {
            get {
                // Live like Keys; changing the dictionary while enumerating either collection
                // throws InvalidOperationException.
                return base.Dictionary.Values;
            }
        }
        
        /// <summary>
        /// This method hides the base GetEnumerator and yields only the values, so foreach over a
        /// variable of this class type sees the menu objects. Through the IEnumerable or
        /// IDictionary interfaces, the base enumerator of DictionaryEntry pairs is used instead.
        /// </summary>
        public System.Collections.IEnumerator GetEnumerator() {
            return base.Dictionary.Values.GetEnumerator();
        }
        
        /// <summary>Adds a new item into the collection</summary>
        /// <param name="key">Name of the item to add into the collection</param>
        /// <param name="value">Value to add into the collection</param>
        public void Add(string key, SiebMenuTestObject value) {
            // Unlike CreateDictionary, nothing is caught here: a duplicate key throws
            // ArgumentException and a null key throws ArgumentNullException to the caller.
            base.Dictionary.Add(key, value);
        }
        
        /// <summary>Returns true if the item with the specified name exists in the collection</summary>
        /// <param name="key">Name of the item to check for</param>
        /// <returns>true if the item exists, false otherwise</returns>
        public bool Contains(string key) {
            // Keys compare with ordinary string equality, so "Edit" and "edit" count as different
            // items; a null key throws ArgumentNullException.
            return base.Dictionary.Contains(key);
        }
        
        /// <summary>Removes the specified item from the collection</summary>
        /// <param name="key">Name of the item to remove from the collection</param>
        public void Remove(string key) {
            // Removing a key that is not present does nothing.
            base.Dictionary.Remove(key);
        }
    }
    
    
    /// <summary>
    /// SiebPageTabs proxy class.
    /// </summary>
    public class SiebPageTabsTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the page-tab wrapper; its methods navigate by name and query names, with
        /// an Origin string alongside.
        /// </summary>
        public const string CLASSNAME = "SiebPageTabs";
        
        public SiebPageTabsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebPageTabsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebPageTabsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebPageTabsTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebPageTabs type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebPageTabsTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// Goto, GotoScreen and GotoView each send one string and differ only in the remote name
        /// used.
        /// </summary>
        public virtual void Goto(string Screen) {
            object[] @params;
            @params = new object[] {
                    Screen};
            InvokeProxyWithGuiDelay("Goto", "(L.String;)", @params);
        }
        
        public virtual void GotoScreen(string Screen) {
            object[] @params;
            @params = new object[] {
                    Screen};
            InvokeProxyWithGuiDelay("GotoScreen", "(L.String;)", @params);
        }
        
        public virtual void GotoView(string View) {
            object[] @params;
            @params = new object[] {
                    View};
            InvokeProxyWithGuiDelay("GotoView", "(L.String;)", @params);
        }
        
        /// <summary>
        /// UIName then Origin, both strings; Origin is passed through untouched to each query in
        /// this class.
        /// </summary>
        public virtual string GetRepositoryName(string UIName, string Origin) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    UIName,
                    Origin};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Index first, then Origin, matching "(I;L.String;)", the reverse of the string-first
        /// order in the two lookups beside it.
        /// </summary>
        public virtual string GetRepositoryNameByIndex(int Index, string Origin) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    Index,
                    Origin};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(I;L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Repository name in, UI name out, with the same Origin argument as the other lookups.
        /// </summary>
        public virtual string GetUIName(string RepositoryName, string Origin) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    RepositoryName,
                    Origin};
            retVal = InvokeProxyWithGuiDelay("GetUIName", "(L.String;L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// The bool result is unboxed, so a null answer throws instead of reading as false.
        /// </summary>
        public virtual bool IsExists(string RepositoryName, string Origin) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    RepositoryName,
                    Origin};
            retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;L.String;)", @params);
            return ((bool)(retVal));
        }
    }
    
    
    /// <summary>
    /// SiebPageTabs proxy collection class.
    /// </summary>
    public class SiebPageTabsTestObjectDictionary : System.Collections.DictionaryBase {
        /// <summary>
        /// Same key property as the other dictionaries; entries without a readable string value
        /// under it are left out.
        /// </summary>
        private const string REPOSITORY_NAME = "RepositoryName";

        /// <summary>
        /// Internal, like the other dictionary constructors, so instances come from
        /// CreateDictionary or other internal code.
        /// </summary>
        internal SiebPageTabsTestObjectDictionary() {
        }
        
        /// <summary>Creates a collection instance containing typed references for each object in the input</summary>
        /// <param name="objects">Array of proxy objects</param>
        /// <returns>A new collection of typed proxies</returns>
        internal static SiebPageTabsTestObjectDictionary CreateDictionary(TestObject[] objects) {
            // Each call builds a new collection from the given array; callers holding an earlier
            // one do not see later changes.
            SiebPageTabsTestObjectDictionary dictionary = new SiebPageTabsTestObjectDictionary();
            SiebPageTabsTestObject obj;
            foreach (TestObject testObject in objects) {
                // A wrong-typed element throws here, outside the try, and stops the build; a null
                // element is skipped by the catch below.
                obj = ((SiebPageTabsTestObject)(testObject));
                try {
                    // The first object with a given RepositoryName wins; later duplicates throw
                    // inside Add and are discarded silently.
                    dictionary.Add(((string)(obj.GetProperty(REPOSITORY_NAME))), obj);
                }
                catch (System.Exception e) {
                }
            }
            return dictionary;
        }
        
        /// <summary>Allows indexing on collection item names</summary>
        /// <param name="key">Name of the item to be retrieved</param>
        /// <returns>The requested item</returns>
        public SiebPageTabsTestObject this[string key] {
            get {
                // An unknown key gives null rather than an exception, so callers should check the
                // result or call Contains first.
                return ((SiebPageTabsTestObject)(base.Dictionary[key]));
            }
            set {
                // Writes through the indexer always throw NotSupportedException.
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>A list of keys in the collection</summary>
        public System.Collections.ICollection Keys {
            get {
                // Key order comes from the hashtable, not from the order of the input array.
                return base.Dictionary.Keys;
            }
        }
        
        /// <summary>A list of values in the collection</summary>
        public System.Collections.ICollection Values {
            get {
                // A live view over the inner hashtable's values.
                return base.Dictionary.Values;
            }
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            // Yields tab objects, not key/value pairs, when enumerated through this class type.
            return base.Dictionary.Values.GetEnumerator();
        }
        
        /// <summary>Adds a new item into the collection</summary>
        /// <param name="key">Name of the item to add into the collection</param>
        /// <param name="value">Value to add into the collection</param>
        public void Add(string key, SiebPageTabsTestObject value) {
            // Throws on a duplicate or null key, because no catch is in place here.
            base.Dictionary.Add(key, value);
        }
        
        /// <summary>Returns true if the item with the specified name exists in the collection</summary>
        /// <param name="key">Name of the item to check for</param>
        /// <returns>true if the item exists, false otherwise</returns>
        public bool Contains(string key) {
            // A null key throws ArgumentNullException instead of returning false.
            return base.Dictionary.Contains(key);
        }
        
        /// <summary>Removes the specified item from the collection</summary>
        /// <param name="key">Name of the item to remove from the collection</param>
        public void Remove(string key) {
            // A missing key is ignored without error.
            base.Dictionary.Remove(key);
        }
    }
    
    
    /// <summary>
    /// SiebPDQ proxy class.
    /// </summary>
    public class SiebPDQTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the wrapper that selects items by name and reads them by index.
        /// </summary>
        public const string CLASSNAME = "SiebPDQ";
        
        public SiebPDQTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebPDQTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebPDQTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebPDQTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebPDQ type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebPDQTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// The item name is sent as given, with no local lookup.
        /// </summary>
        public virtual void Select(string ItemName) {
            object[] @params;
            @params = new object[] {
                    ItemName};
            InvokeProxyWithGuiDelay("Select", "(L.String;)", @params);
        }
        
        /// <summary>
        /// An int index in, a string out; a null result passes through the cast as null.
        /// </summary>
        public virtual string GetPDQByIndex(int Index) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    Index};
            retVal = InvokeProxyWithGuiDelay("GetPDQByIndex", "(I;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Unboxed bool, so a null or non-bool answer throws.
        /// </summary>
        public virtual bool IsExists(string ItemName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ItemName};
            retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;)", @params);
            return ((bool)(retVal));
        }
    }
    
    
    /// <summary>
    /// SiebPicklist proxy class.
    /// </summary>
    public class SiebPicklistTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the picklist wrapper, which selects or types a value and inspects the list
        /// items.
        /// </summary>
        public const string CLASSNAME = "SiebPicklist";
        
        public SiebPicklistTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebPicklistTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebPicklistTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebPicklistTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebPicklist type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebPicklistTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// Select and SetText both send one string and differ only in the remote name.
        /// </summary>
        public virtual void Select(string LOVItem) {
            object[] @params;
            @params = new object[] {
                    LOVItem};
            InvokeProxyWithGuiDelay("Select", "(L.String;)", @params);
        }
        
        public virtual void SetText(string Text) {
            object[] @params;
            @params = new object[] {
                    Text};
            InvokeProxyWithGuiDelay("SetText", "(L.String;)", @params);
        }
        
        /// <summary>
        /// Index sent as I;; the item text comes back as a string or null.
        /// </summary>
        public virtual string GetItemByIndex(int Index) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    Index};
            retVal = InvokeProxyWithGuiDelay("GetItemByIndex", "(I;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Same unboxing rule as the other existence checks: no false on a null result.
        /// </summary>
        public virtual bool IsExists(string LOVItem) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    LOVItem};
            retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;)", @params);
            return ((bool)(retVal));
        }
    }
    
    
    /// <summary>
    /// SiebRichText proxy class.
    /// </summary>
    public class SiebRichTextTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the rich-text wrapper, whose only operation is SetText.
        /// </summary>
        public const string CLASSNAME = "SiebRichText";
        
        public SiebRichTextTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebRichTextTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebRichTextTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebRichTextTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebRichText type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebRichTextTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// The one-string call pattern used by the other SetText wrappers.
        /// </summary>
        public virtual void SetText(string Text) {
            object[] @params;
            @params = new object[] {
                    Text};
            InvokeProxyWithGuiDelay("SetText", "(L.String;)", @params);
        }
    }
    
    
    /// <summary>
    /// SiebScreen proxy class.
    /// </summary>
    public class SiebScreenTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the screen wrapper, which adds child lookups for views, a threadbar and
        /// screen views to the class-count queries.
        /// </summary>
        public const string CLASSNAME = "SiebScreen";
        
        public SiebScreenTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebScreenTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebScreenTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebScreenTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebScreen type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebScreenTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// Same remote name, signature and int unboxing as the currency wrapper's GetClassCount.
        /// </summary>
        public virtual int GetClassCount(string ClassName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ClassName};
            retVal = InvokeProxyWithGuiDelay("GetClassCount", "(L.String;)", @params);
            return ((int)(retVal));
        }
        
        /// <summary>
        /// ClassName then Index, "(L.String;I;)", as in the currency wrapper.
        /// </summary>
        public virtual string GetRepositoryNameByIndex(string ClassName, int Index) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ClassName,
                    Index};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(L.String;I;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Two strings, class name then UI name.
        /// </summary>
        public virtual string GetRepositoryName(string ClassName, string UIName) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ClassName,
                    UIName};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Computed on every read: each access calls GetChildrenOfType and builds a new dictionary,
        /// so results reflect the children found at that moment.
        /// </summary>
        public SiebViewTestObjectDictionary Views {
            get {
                // The "SiebView" literal selects which children are collected.
                TestObject[] childrenOfType = SiebTestObject.GetChildrenOfType(this, "SiebView");
                // The array goes straight to CreateDictionary with no null check here, unlike
                // Threadbar and ScreenViews below.
                return SiebViewTestObjectDictionary.CreateDictionary(childrenOfType);
            }
        }
        
        public SiebThreadbarTestObject Threadbar {
            get {
                TestObject[] childrenOfType = SiebTestObject.GetChildrenOfType(this, "SiebThreadbar");
                // Only exactly one match is returned; zero, null or two or more matches all give
                // null. For example, two threadbar children yield null, not the first one.
                if (((childrenOfType != null) 
                            && (childrenOfType.Length == 1))) {
                    // The cast throws InvalidCastException if the single child is not a
                    // SiebThreadbarTestObject.
                    return ((SiebThreadbarTestObject)(childrenOfType[0]));
                }
                return null;
            }
        }
        
        public SiebScreenViewsTestObject ScreenViews {
            get {
                // The "SiebScreenViews" literal is written out here, not taken from
                // SiebScreenViewsTestObject.CLASSNAME, so renaming one needs the other changed
                // too.
                TestObject[] childrenOfType = SiebTestObject.GetChildrenOfType(this, "SiebScreenViews");
                // Same exactly-one rule as Threadbar: any other count gives null.
                if (((childrenOfType != null) 
                            && (childrenOfType.Length == 1))) {
                    return ((SiebScreenViewsTestObject)(childrenOfType[0]));
                }
                return null;
            }
        }
    }
    
    
    /// <summary>
    /// SiebScreen proxy collection class.
    /// </summary>
    public class SiebScreenTestObjectDictionary : System.Collections.DictionaryBase {
        /// <summary>
        /// Keys each screen object by the value of this property.
        /// </summary>
        private const string REPOSITORY_NAME = "RepositoryName";

        /// <summary>
        /// Not creatable outside the assembly except through internal code such as
        /// CreateDictionary.
        /// </summary>
        internal SiebScreenTestObjectDictionary() {
        }
        
        /// <summary>Creates a collection instance containing typed references for each object in the input</summary>
        /// <param name="objects">Array of proxy objects</param>
        /// <returns>A new collection of typed proxies</returns>
        internal static SiebScreenTestObjectDictionary CreateDictionary(TestObject[] objects) {
            // A new, empty dictionary is filled from the array passed in.
            SiebScreenTestObjectDictionary dictionary = new SiebScreenTestObjectDictionary();
            SiebScreenTestObject obj;
            foreach (TestObject testObject in objects) {
                // The cast runs before the try, so one wrong-typed element aborts the whole
                // method.
                obj = ((SiebScreenTestObject)(testObject));
                try {
                    // Null names, non-string names and duplicates are dropped silently; with
                    // inputs named X, X, Y the second X is lost.
                    dictionary.Add(((string)(obj.GetProperty(REPOSITORY_NAME))), obj);
                }
                catch (System.Exception e) {
                }
            }
            // Callers cannot tell from the result which inputs were dropped, except by comparing
            // counts.
            return dictionary;
        }
        
        /// <summary>Allows indexing on collection item names</summary>
        /// <param name="key">Name of the item to be retrieved</param>
        /// <returns>The requested item</returns>
        public SiebScreenTestObject this[string key] {
            get {
                // Returns null for a key that is absent.
                return ((SiebScreenTestObject)(base.Dictionary[key]));
            }
            set {
                // Indexer writes are rejected; use Add.
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>A list of keys in the collection</summary>
        public System.Collections.ICollection Keys {
            get {
                // Live keys of the inner hashtable.
                return base.Dictionary.Keys;
            }
        }
        
        /// <summary>A list of values in the collection</summary>
        public System.Collections.ICollection Values {
            get {
                // Live values of the inner hashtable.
                return base.Dictionary.Values;
            }
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            // Enumerates screen objects, not DictionaryEntry pairs, when called through this class
            // type.
            return base.Dictionary.Values.GetEnumerator();
        }
        
        /// <summary>Adds a new item into the collection</summary>
        /// <param name="key">Name of the item to add into the collection</param>
        /// <param name="value">Value to add into the collection</param>
        public void Add(string key, SiebScreenTestObject value) {
            // Duplicate or null keys throw here, unlike during CreateDictionary.
            base.Dictionary.Add(key, value);
        }
        
        /// <summary>Returns true if the item with the specified name exists in the collection</summary>
        /// <param name="key">Name of the item to check for</param>
        /// <returns>true if the item exists, false otherwise</returns>
        public bool Contains(string key) {
            // Exact, case-sensitive key match.
            return base.Dictionary.Contains(key);
        }
        
        /// <summary>Removes the specified item from the collection</summary>
        /// <param name="key">Name of the item to remove from the collection</param>
        public void Remove(string key) {
            // Missing keys are ignored.
            base.Dictionary.Remove(key);
        }
    }
    
    
    /// <summary>
    /// SiebScreenViews proxy class.
    /// </summary>
    public class SiebScreenViewsTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the screen-views wrapper; a Level string accompanies each call.
        /// </summary>
        public const string CLASSNAME = "SiebScreenViews";
        
        public SiebScreenViewsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebScreenViewsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebScreenViewsTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebScreenViewsTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebScreenViews type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebScreenViewsTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// View then Level, both strings, "(L.String;L.String;)".
        /// </summary>
        public virtual void Goto(string View, string Level) {
            object[] @params;
            @params = new object[] {
                    View,
                    Level};
            InvokeProxyWithGuiDelay("Goto", "(L.String;L.String;)", @params);
        }
        
        /// <summary>
        /// UI name and Level in, repository name out, or null.
        /// </summary>
        public virtual string GetRepositoryName(string ViewUIName, string Level) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ViewUIName,
                    Level};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryName", "(L.String;L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Int first, then Level, matching "(I;L.String;)".
        /// </summary>
        public virtual string GetRepositoryNameByIndex(int Index, string Level) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    Index,
                    Level};
            retVal = InvokeProxyWithGuiDelay("GetRepositoryNameByIndex", "(I;L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Repository name and Level in, UI name out.
        /// </summary>
        public virtual string GetUIName(string ViewRepositoryName, string Level) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ViewRepositoryName,
                    Level};
            retVal = InvokeProxyWithGuiDelay("GetUIName", "(L.String;L.String;)", @params);
            return ((string)(retVal));
        }
        
        /// <summary>
        /// Unboxed bool: a null answer throws rather than meaning false.
        /// </summary>
        public virtual bool IsExists(string ViewRepositoryName, string Level) {
            object[] @params;
            object retVal;
            @params = new object[] {
                    ViewRepositoryName,
                    Level};
            retVal = InvokeProxyWithGuiDelay("IsExists", "(L.String;L.String;)", @params);
            return ((bool)(retVal));
        }
    }
    
    
    /// <summary>
    /// SiebScreenViews proxy collection class.
    /// </summary>
    public class SiebScreenViewsTestObjectDictionary : System.Collections.DictionaryBase {
        /// <summary>
        /// Key property for screen-views entries, read through GetProperty.
        /// </summary>
        private const string REPOSITORY_NAME = "RepositoryName";

        /// <summary>
        /// Internal constructor; CreateDictionary is the shown way to get an instance.
        /// </summary>
        internal SiebScreenViewsTestObjectDictionary() {
        }
        
        /// <summary>Creates a collection instance containing typed references for each object in the input</summary>
        /// <param name="objects">Array of proxy objects</param>
        /// <returns>A new collection of typed proxies</returns>
        internal static SiebScreenViewsTestObjectDictionary CreateDictionary(TestObject[] objects) {
            // Built fresh on each call to CreateDictionary.
            SiebScreenViewsTestObjectDictionary dictionary = new SiebScreenViewsTestObjectDictionary();
            SiebScreenViewsTestObject obj;
            foreach (TestObject testObject in objects) {
                // A wrong-typed element throws outside the try; a null element is skipped when
                // GetProperty fails inside it.
                obj = ((SiebScreenViewsTestObject)(testObject));
                try {
                    // A failed read, a null key or a duplicate key drops just that object, and the
                    // loop goes on.
                    dictionary.Add(((string)(obj.GetProperty(REPOSITORY_NAME))), obj);
                }
                catch (System.Exception e) {
                }
            }
            // May hold fewer entries than the input array.
            return dictionary;
        }
        
        /// <summary>Allows indexing on collection item names</summary>
        /// <param name="key">Name of the item to be retrieved</param>
        /// <returns>The requested item</returns>
        public SiebScreenViewsTestObject this[string key] {
            get {
                // A missing key yields null.
                return ((SiebScreenViewsTestObject)(base.Dictionary[key]));
            }
            set {
                // Writes through the indexer throw NotSupportedException.
                throw new System.NotSupportedException();
            }
        }
        
        /// <summary>A list of keys in the collection</summary>
        public System.Collections.ICollection Keys {
            get {
                // Live key view, in hashtable order.
                return base.Dictionary.Keys;
            }
        }
        
        /// <summary>A list of values in the collection</summary>
        public System.Collections.ICollection Values {
            get {
                // Live value view.
                return base.Dictionary.Values;
            }
        }
        
        public System.Collections.IEnumerator GetEnumerator() {
            // Yields SiebScreenViewsTestObject values through this class type.
            return base.Dictionary.Values.GetEnumerator();
        }
        
        /// <summary>Adds a new item into the collection</summary>
        /// <param name="key">Name of the item to add into the collection</param>
        /// <param name="value">Value to add into the collection</param>
        public void Add(string key, SiebScreenViewsTestObject value) {
            // Exceptions for duplicate or null keys reach the caller.
            base.Dictionary.Add(key, value);
        }
        
        /// <summary>Returns true if the item with the specified name exists in the collection</summary>
        /// <param name="key">Name of the item to check for</param>
        /// <returns>true if the item exists, false otherwise</returns>
        public bool Contains(string key) {
            // A null key throws ArgumentNullException.
            return base.Dictionary.Contains(key);
        }
        
        /// <summary>Removes the specified item from the collection</summary>
        /// <param name="key">Name of the item to remove from the collection</param>
        public void Remove(string key) {
            // No error for a key that is absent.
            base.Dictionary.Remove(key);
        }
    }
    
    
    /// <summary>
    /// SiebTaskAssistant proxy class.
    /// </summary>
    public class SiebTaskAssistantTestObject : SiebTestObject {
        
        /// <summary>
        /// CLASSNAME for the task-assistant wrapper, which starts a task, moves between steps and
        /// closes.
        /// </summary>
        public const string CLASSNAME = "SiebTaskAssistant";
        
        public SiebTaskAssistantTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject) : 
                base(mappedObject) {
        }
        
        public SiebTaskAssistantTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor) : 
                base(mappedObject, anchor) {
        }
        
        public SiebTaskAssistantTestObject(Rational.Test.Ft.Object.Map.SpyMappedTestObject mappedObject, TestObject anchor, long scriptCommandFlags) : 
                base(mappedObject, anchor, scriptCommandFlags) {
        }
        
        public SiebTaskAssistantTestObject(Rational.Test.Ft.Object.TestObjectReference reference) : 
                base(reference) {
        }
        
        /// <summary>Constructs an object of SiebTaskAssistant type and initializes it using
        /// proxied object properties</summary>
        /// <param name="obj">the object to proxy</param>
        public SiebTaskAssistantTestObject(TestObject obj) : 
                base(obj) {
        }
        
        /// <summary>
        /// TaskIndex is sent as a string with "(L.String;)", not as I;, so a numeric index must be
        /// passed as text, for example "2".
        /// </summary>
        public virtual void Start(string TaskIndex) {
            object[] @params;
            @params = new object[] {
                    TaskIndex};
            InvokeProxyWithGuiDelay("Start", "(L.String;)", @params);
        }
        
        /// <summary>
        /// StepNum is also a string, like TaskIndex above.
        /// </summary>
        public virtual void Step(string StepNum) {
            object[] @params;
            @params = new object[] {
                    StepNum};
            InvokeProxyWithGuiDelay("Step", "(L.String;)", @params);
        }
        
        /// <summary>
        /// Same string argument as Step, under a different remote name.
        /// </summary>
        public virtual void StepView(string StepNum) {
            object[] @params;
            @params = new object[] {
                    StepNum};
            InvokeProxyWithGuiDelay("StepView", "(L.String;)", @params);
        }
        
        /// <summary>
        /// Close, Done and Next take no arguments and send only the remote name.
        /// </summary>
        public virtual void Close() {
            InvokeProxyWithGuiDelay("Close");
        }
        
        public virtual void Done() {
            InvokeProxyWithGuiDelay("Done");
        }
        
        public virtual void Next() {
            InvokeProxyWithGuiDelay("Next");
        }
    }
}
