/*
 * Holds one education change: person ID, the date as text such as "2009-3", and the name of the
 * new education.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// tbXLBD:实体类(学历变动)
	/// </summary>
	[Serializable]
	public class tbXLBD
	{
		public tbXLBD()
		{}
		#region Model
		private int? _fryid;
		private string _fxldate;
		private string _fxlname;
		public int? fRYID
		{
			set{ _fryid=value;}
			get{return _fryid;}
		}
		public string fXLDate
		{
			set{ _fxldate=value;}
			get{return _fxldate;}
		}
		public string fXLName
		{
			set{ _fxlname=value;}
			get{return _fxlname;}
		}
		#endregion Model

	}
}
