/*
 * Carries the same twelve column names as AmareKarkerd, in the same order. The difference is that
 * Estehghaghi, BedoneHoghogh, Bimari, Ghaybat and Mamoryat are mapped as VarChar(7) strings
 * instead of ints, so those values reach callers as text. Like AmareKarkerd, it has no primary key
 * and no change notification. LINQ to SQL can load rows into it but will not insert, update or
 * delete them.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;

namespace Core
{
	[Table(Name="")]
    public class AmareKarkerd2
	{
		
		/// <summary>
		/// The fields mix nullable numbers and strings. A string field is null both when it was
		/// never set and when the column held NULL.
		/// </summary>
		private System.Nullable<int> _Tedade_Afrad;
		
		private System.Nullable<double> _sec_no;
		
		private string _Estehghaghi;
		
		private string _BedoneHoghogh;
		
		private string _Onvaneghesmat;
		
		private string _Bimari;
		
		private string _Ghaybat;
		
		private string _Mamoryat;
		
		private System.Nullable<int> _ShabKar;
		
		private System.Nullable<int> _KasrKarSaati;
		
		private System.Nullable<int> _SaatEzafeKarePardakhti;
		
		private System.Nullable<int> _Khales;
		
		/// <summary>
		/// LINQ to SQL needs a parameterless constructor to create rows, and every field stays null
		/// until the mapper or a caller assigns it.
		/// </summary>
		public AmareKarkerd2()
		{
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tedade_Afrad", DbType="Int")]
		public System.Nullable<int> Tedade_Afrad
		{
			get
			{
				return this._Tedade_Afrad;
			}
			set
			{
				if ((this._Tedade_Afrad != value))
				{
					this._Tedade_Afrad = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_sec_no", DbType="Float")]
		public System.Nullable<double> sec_no
		{
			get
			{
				return this._sec_no;
			}
			set
			{
				if ((this._sec_no != value))
				{
					this._sec_no = value;
				}
			}
		}
		
		/// <summary>
		/// Storage points the mapper straight at _Estehghaghi, so loading a row skips this setter.
		/// Callers get text of up to seven characters where AmareKarkerd gives an int, and the
		/// setter itself enforces no length.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Estehghaghi", DbType="VarChar(7)")]
		public string Estehghaghi
		{
			get
			{
				return this._Estehghaghi;
			}
			set
			{
				// String inequality compares characters, so a separately built string with the
				// same text counts as equal and leaves the field untouched.
				if ((this._Estehghaghi != value))
				{
					this._Estehghaghi = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BedoneHoghogh", DbType="VarChar(7)")]
		public string BedoneHoghogh
		{
			get
			{
				return this._BedoneHoghogh;
			}
			set
			{
				if ((this._BedoneHoghogh != value))
				{
					this._BedoneHoghogh = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Onvaneghesmat", DbType="NVarChar(50)")]
		public string Onvaneghesmat
		{
			get
			{
				return this._Onvaneghesmat;
			}
			set
			{
				if ((this._Onvaneghesmat != value))
				{
					this._Onvaneghesmat = value;
				}
			}
		}
		
		/// <summary>
		/// This is the same VarChar(7) string mapping as Estehghaghi, with the same no-length-check
		/// setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bimari", DbType="VarChar(7)")]
		public string Bimari
		{
			get
			{
				return this._Bimari;
			}
			set
			{
				if ((this._Bimari != value))
				{
					this._Bimari = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ghaybat", DbType="VarChar(7)")]
		public string Ghaybat
		{
			get
			{
				return this._Ghaybat;
			}
			set
			{
				if ((this._Ghaybat != value))
				{
					this._Ghaybat = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Mamoryat", DbType="VarChar(7)")]
		public string Mamoryat
		{
			get
			{
				return this._Mamoryat;
			}
			set
			{
				if ((this._Mamoryat != value))
				{
					this._Mamoryat = value;
				}
			}
		}
		
		/// <summary>
		/// From ShabKar onward the columns have the same nullable int types as in AmareKarkerd.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ShabKar", DbType="Int")]
		public System.Nullable<int> ShabKar
		{
			get
			{
				return this._ShabKar;
			}
			set
			{
				if ((this._ShabKar != value))
				{
					this._ShabKar = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_KasrKarSaati", DbType="Int")]
		public System.Nullable<int> KasrKarSaati
		{
			get
			{
				return this._KasrKarSaati;
			}
			set
			{
				if ((this._KasrKarSaati != value))
				{
					this._KasrKarSaati = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SaatEzafeKarePardakhti", DbType="Int")]
		public System.Nullable<int> SaatEzafeKarePardakhti
		{
			get
			{
				return this._SaatEzafeKarePardakhti;
			}
			set
			{
				if ((this._SaatEzafeKarePardakhti != value))
				{
					this._SaatEzafeKarePardakhti = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Khales", DbType="Int")]
		public System.Nullable<int> Khales
		{
			get
			{
				return this._Khales;
			}
			set
			{
				// This is a lifted comparison on int?: null against null skips the store, and null
				// against any number assigns.
				if ((this._Khales != value))
				{
					this._Khales = value;
				}
			}
		}
	}
}
