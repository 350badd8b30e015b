using System;
using System.Reflection;
using System.Collections;
using System.Drawing;

using Rational.Test.Ft.Util;
using Rational.Test.Ft.Domain;
using Rational.Test.Ft.Domain.Win;
using Rational.Test.Ft.Vp.Impl;

namespace Rational.Test.Ft.Domain.PBWin32
{
	/// <summary>
	/// DataWindowObjectBaseProxy
	/// </summary>
	public class DataWindowObjectBaseProxy : MappableProxy
	{
		private static MyFtDebug debug=new MyFtDebug("DWObjectBaseProxy");
		protected const String PROPERTY_VALUE = "value";
		protected const String PROPERTY_TEXT = "text";
		protected DataWindowObject dwo;
		protected IntPtr hWnd;
		
		/// <summary>
		/// Default Constructor
		/// </summary>
		/// <param name="theDomain"></param>
		/// <param name="theChannel"></param>
		/// <param name="theTestObject"></param>
		public DataWindowObjectBaseProxy(WinTestDomainImplementation theDomain,IChannel theChannel,IWinControl theTestObject) : base(theDomain, theChannel, theTestObject) {
			if (FtDebug.DEBUG)
				debug.Debug("Default Construct");
		}

		public override String GetTestObjectClassName() {
			return "GuiSubitemTestObject";
		}

		public DataWindowObjectBaseProxy(WinTestDomainImplementation theDomain,IChannel theChannel,IWinControl theTestObject,DataWindowObject dwo) : base(theDomain, theChannel, theTestObject) {
			PBUtils.InitializePBNative();
			if (FtDebug.DEBUG)
				debug.Debug("TestObject = "+theTestObject);
			this.dwo=dwo;
			this.hWnd=theTestObject.HWND;
			AddRecognitionProperty(PropertyNames.PROPERTY_NAME, dwo.Name, 100);
		}
		
		public String GetTargetObjectName() {
			if(FtDebug.DEBUG)
				debug.Debug("GetTargetObjectName");
			String sTargetObjName=null;
			Hashtable hashProperties=GetRecognitionProperties();
			IDictionaryEnumerator enumerator= hashProperties.GetEnumerator();
			while(enumerator.MoveNext()) {
				DictionaryEntry entry=enumerator.Entry;
				if(entry.Key.ToString().Equals(".name")) {
					sTargetObjName=entry.Value.ToString();
					break;
				}
			}
			return sTargetObjName;
		}

		public override object GetProperty(String propertyName) {
			debug.Debug("GetProperty "+propertyName);
			object value=null;
			if (
				propertyName.Equals(".class") 
				|| propertyName.Equals(".role") 
				|| propertyName.Equals(".classIndex") 
				|| propertyName.Equals(".name")
				|| propertyName.Equals(".editstyle")
				) 
				value=base.GetProperty(propertyName);
			else
				value=PBUtils.Describe(dwo.Handle,dwo.Name+"."+propertyName);	
			return value;
		}

		public override Hashtable GetProperties() {
			String targetName=GetTargetObjectName();
			if (FtDebug.DEBUG)
				debug.Debug("Target name = "+GetTargetObjectName());
			Hashtable retTable=base.GetProperties();
			if (FtDebug.DEBUG)
				debug.Debug("getProperties for object name "+dwo.Name+" Should we take the default props from windomain ?");
			retTable.Clear();
			String allProps=PBUtils.Describe(dwo.Handle,targetName+".Attributes");
			String[] allPropArray=allProps.Split(new char [] {'\t'});
			for(int index=0;index<allPropArray.Length;index++) {
				String strValue=GetProperty(allPropArray[index]).ToString();
				if (strValue.Equals("?") || strValue.Equals("!"))
					continue;
				retTable.Add(allPropArray[index],strValue);
			}
			return retTable;
		}

		/// <summary>
		/// Always returns true
		/// </summary>
		/// <returns></returns>
		public bool IsEnabled() {
			debug.Debug("IsEnabled "+dwo.Name);
			return true;
		}

		public override String GetDescriptiveName() {
			String objName=(String)GetProperty(".name");
			if (objName==null)
				objName=base.GetDescriptiveName();
			return objName;
		}

		public override object GetChildAtPoint(Point pt) {
			if (FtDebug.DEBUG)
				debug.Debug("GetChildAtPoint");
			dwo.RefreshAll(hWnd);
			return base.GetChildAtPoint(pt);
		}

		public override ProxyTestObject GetMappableParent() {
			ProxyTestObject parentObject=domain.GetProxy(theTestObject.Parent, channel);
			if (FtDebug.DEBUG) {
				debug.Debug("Mappable Parent = "+parentObject.GetObjectClassName()+String.Format(" dwo name = {0} style = {1}",dwo.Name,dwo.EditStyle)+" obj = "+theTestObject);
			}
			return parentObject;
		}

		public override bool HasAddedRecognitionProperties() {
			if (FtDebug.DEBUG)
				debug.Debug("HasAddedRecognitionProperties ");
			return true;
		}

		public override Hashtable GetRecognitionProperties() {
			Hashtable retProps=base.GetRecognitionProperties();
			if (dwo.IsColumnControl) {
				if (FtDebug.DEBUG)
					debug.Debug("ColumnControlFound.. Add .editstyle property");
				retProps.Add(".editstyle",dwo.EditStyleName);
			} 
			return retProps;
		}

		public override int GetRecognitionPropertyWeight(String propertyName) {
			if (propertyName.Equals(".editstyle"))
				return 75;
			else if (propertyName.Equals(".name"))
				return 100;
			return base.GetRecognitionPropertyWeight(propertyName);
		}
		/// <summary>
		/// Checks whether the given point lies within the object's screen rectangle
		/// </summary>
		/// <param name="pt">the point to check</param> 
		/// <returns>Whether the point belongs to current object or not</returns>
		public override bool IsPointInObject(Point pt) {
			return GetScreenRectangle().Contains(pt);
		}

		/// <summary>
		/// Gets Object rectangle
		/// </summary>
		/// <returns>Rectangle</returns>
		public override Rectangle GetScreenRectangle() {
			String targetName=GetTargetObjectName();
			#if DEBUG
			debug.Debug("datawindowObject ="+targetName);
			#endif
			String describedObjectType=PBUtils.Describe(dwo.Handle,targetName+".Type");
			#if DEBUG
			debug.Debug(describedObjectType);
			#endif
			String strUnits=PBUtils.Describe(dwo.Handle, "DataWindow.Units");
			#if DEBUG
			debug.Debug("Units..." + strUnits);
			#endif		
			int nUnit = Convert.ToInt32(strUnits);
			#if DEBUG
			debug.Debug("Units.. "+nUnit);
			#endif
			
			Rectangle rc=new Rectangle();
			String parameters=targetName+".X "+targetName+".Y "+targetName+".width "+targetName+".height ";
			try {
				String retValue=PBUtils.Describe(dwo.Handle,parameters);
				String[] values=retValue.Split(new Char[] {'\n'});
				int xUnits=Convert.ToInt32(values[0]);
				int yUnits=Convert.ToInt32(values[1]);
				int width=Convert.ToInt32(values[2]);
				int height=Convert.ToInt32(values[3]);
				int xRight=xUnits+width;
				int yBottom=yUnits+height;
				//Convert all DW coordinates to Pixels
				xUnits=PBUtils.UnitsToPixels(xUnits, PBUnitAxis.X, nUnit);
				yUnits=PBUtils.UnitsToPixels(yUnits, PBUnitAxis.Y, nUnit);
				xRight=PBUtils.UnitsToPixels(xRight, PBUnitAxis.X, nUnit);
				yBottom=PBUtils.UnitsToPixels(yBottom, PBUnitAxis.Y, nUnit);
				//Get Width and Height from DW coordinates
				width=xRight-xUnits+2;
				height=yBottom-yUnits+2;
				Point clientPt=new Point(xUnits,yUnits);
				NativeMethods.ClientToScreen(dwo.Handle,ref clientPt);//DW SHEETS ARE PARENT WINDOWS IN PB APPLICATIONS
				Rectangle targetRect=new Rectangle(clientPt.X,clientPt.Y,width,height);
				if (FtDebug.DEBUG)
					debug.Debug("target rect = "+targetRect);
				return targetRect;
			}
			catch (Exception e) {
				if (FtDebug.DEBUG)
					debug.Debug("mz PB "+String.Format("hWnd = {0:X}",dwo.Handle.ToInt32())+"Exception =  "+e.Message);
			}
			if(FtDebug.DEBUG) {
				debug.Debug("Target rectangle = "+rc.Left+","+rc.Top+","+rc.Width+","+rc.Height);
			}
			debug.Debug("<<<<<<<<<<<<<<<<<<<<<<GetScreenRectangle");
			return rc;
		}
	}
}
