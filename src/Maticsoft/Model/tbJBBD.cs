/*
 * Holds one level change: person ID, date as text such as "2008-3", add-or-sub text such as
 * "增加(高定)", the amount, the fJBOrDC text such as "级", and a reason. Dates stay strings, so nothing
 * is parsed here.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// tbJBBD:实体类(级别（岗位、薪级）变动)
	/// </summary>
	[Serializable]
	public class tbJBBD
	{
		public tbJBBD()
		{}
		#region Model
		private int? _fryid;
		private string _fhjdate;
		private string _faddorsub;
		private int? _faddsubvalue;
		private string _fjbordc;
		private string _freason;
		public int? fRYID
		{
			set{ _fryid=value;}
			get{return _fryid;}
		}
		public string fHJDate
		{
			set{ _fhjdate=value;}
			get{return _fhjdate;}
		}
		public string fAddOrSub
		{
			set{ _faddorsub=value;}
			get{return _faddorsub;}
		}
		public int? fAddSubValue
		{
			set{ _faddsubvalue=value;}
			get{return _faddsubvalue;}
		}
		public string fJBOrDC
		{
			set{ _fjbordc=value;}
			get{return _fjbordc;}
		}
		public string fReason
		{
			set{ _freason=value;}
			get{return _freason;}
		}
		#endregion Model

	}
}
