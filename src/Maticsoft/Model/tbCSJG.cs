/*
 * Holds one calculation-result row: the person ID, start date, reason, post, level and step, two
 * pay amounts, fPer10, two year fields and a memo. The numbers and the date are nullable, so a
 * field never set stays null rather than 0. The class has no logic; each property reads or writes
 * its own backing field.
 */
using System;
namespace Maticsoft.Model
{
	/// <summary>
	/// tbCSJG:实体类(测算结果)
	/// </summary>
	[Serializable]
	public class tbCSJG
	{
		public tbCSJG()
		{}
		#region Model
		private int? _fryid;
		private DateTime? _fqxdate;
		private string _freason;
		private string _fzj;
		private int? _fjb;
		private int? _fdc;
		private int? _fzwgz;
		private int? _fjbgz;
		private int? _fper10;
		/// <summary>
		/// In the demo's second row these two differ: fJBQKNF is 2007 while fDCQKNF is 2006.
		/// </summary>
		private int? _fjbqknf;
		private int? _fdcqknf;
		private string _fmemo;
		public int? fRYID
		{
			set{ _fryid=value;}
			get{return _fryid;}
		}
		public DateTime? fQXDate
		{
			set{ _fqxdate=value;}
			get{return _fqxdate;}
		}
		public string fReason
		{
			set{ _freason=value;}
			get{return _freason;}
		}
		public string fZJ
		{
			set{ _fzj=value;}
			get{return _fzj;}
		}
		public int? fJB
		{
			set{ _fjb=value;}
			get{return _fjb;}
		}
		public int? fDC
		{
			set{ _fdc=value;}
			get{return _fdc;}
		}
		public int? fZWGZ
		{
			set{ _fzwgz=value;}
			get{return _fzwgz;}
		}
		public int? fJBGZ
		{
			set{ _fjbgz=value;}
			get{return _fjbgz;}
		}
		public int? fPer10
		{
			set{ _fper10=value;}
			get{return _fper10;}
		}
		public int? fJBQKNF
		{
			set{ _fjbqknf=value;}
			get{return _fjbqknf;}
		}
		public int? fDCQKNF
		{
			set{ _fdcqknf=value;}
			get{return _fdcqknf;}
		}
		public string fMemo
		{
			set{ _fmemo=value;}
			get{return _fmemo;}
		}
		#endregion Model

	}
}
