/*
 * Describes a tare for a store: number, decimal weight, name, read-only flag, audit fields,
 * folder, zone and unit of measure. The unit starts as a KGM unit, and its setter swaps null for a
 * new KGM unit. TareWeight_ and ToString format the weight by unit: GRM rounds to whole numbers,
 * and other units to at most three decimals.
 */
using System;
using Landavio.Store.Common;
    
namespace Landavio.Store.Domain.Entity
{
    [Serializable]
	public class Tare : ICloneable
    {
		#region Public Virtual Members
		public virtual string Id { get; set; }

		private string storeNo = string.Empty;
		public virtual string StoreNo 
		    {
			get { return storeNo; }
			set 
			{
			    if (!string.IsNullOrEmpty(value))
			    {
			        storeNo = value;
			    }
                else
                {
                    storeNo = string.Empty;
                }
			}
		}
		public virtual int TareNo { get; set; }
		public virtual decimal TareWeight { get; set; }
		    
        /// <summary>
        /// Returns null only when UnitOfMeasure is null. The weight's string form is split on the
        /// current culture's decimal separator to detect a fraction. GRM rounds to 0 places, a
        /// value with a fraction rounds to 3 places, and a whole value is returned as is. For
        /// example, 1.23456 in KGM gives 1.235, and 250.4 in GRM gives 250.
        /// </summary>
        public string TareWeight_
        {
            get
            {
                if (this.UnitOfMeasure != null)
                {
                    string result = this.TareWeight.ToString();
                    string unit = System.Globalization.CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator;
                    string[] source = result.Split(unit.ToCharArray()[0]);
                    if (this.UnitOfMeasure.Id == "GRM")
                    {
                        return Math.Round(this.TareWeight, 0).ToString();
                    }
                    else if ((source.Length) == 2)
                    {
                        return Math.Round(this.TareWeight, 3).ToString();
                    }
                    else
                    {
                        return result;
                    }
                }
                return null;
            }
        }

		private string tareName = string.Empty;
		public virtual string TareName 
		    {
			get { return tareName; }
			set 
			{
			    if (!string.IsNullOrEmpty(value))
			    {
			        tareName = value;
			    }
                else
                {
                    tareName = string.Empty;
                }
			}
		}
		public virtual short IsReadonly { get; set; }
		public virtual string IsReadonly_ { get { string name = (this.IsReadonly == 1) ? "ui_common_yes" : "ui_common_no"; return LanguageTranslate.GetText(name); } }
		public virtual string Creator { get; set; }
		public virtual DateTime CDatetime { get; set; }
		public virtual int CLocation { get; set; }
		public virtual string Modifier { get; set; }
		public virtual DateTime MDatetime { get; set; }
    	public virtual int? MLocation { get; set; }
		public virtual int FolderNo { get; set; }

        /// <summary>
        /// The field starts as a new unit whose Id is KGM, so a fresh tare already has a unit.
        /// </summary>
        private TareMeasureUnit unitOfMeasure = new TareMeasureUnit { Id = "KGM" };
		public virtual TareMeasureUnit UnitOfMeasure 
		    {
			get { return unitOfMeasure; }
			set 
			{
			    if (value != null)
			    {
			        unitOfMeasure = value;
			    }
                else
                {
                    unitOfMeasure = new TareMeasureUnit { Id = "KGM" };
                }
			}
		}
		public virtual Zone Zone { get; set; }
		/// <summary>
		/// The getter returns the unit's Id. A non-empty string replaces UnitOfMeasure with a new
		/// unit that carries only that Id. Null or empty is passed on as null, which the
		/// UnitOfMeasure setter turns into a new KGM unit, so reading this property afterwards
		/// gives KGM.
		/// </summary>
		public virtual string UnitOfMeasure_ 
		{ 
			get
			{
			    if (this.UnitOfMeasure == null)
			    {
			        return null;
			    }
                return this.UnitOfMeasure.Id;
			}
			set
			{
			    if (!string.IsNullOrEmpty(value))
			    {
			        this.UnitOfMeasure = new TareMeasureUnit{ Id = value };
			    }
                else
                {
                    this.UnitOfMeasure = null;
                }
			}
		}
		#endregion

		#region Public Virtual Methods
		/// <summary>
		/// Unlike TareWeight_, this always rounds and returns an empty string, not null, when there
		/// is no unit. For example, 0.12345 in KGM gives 0.123, and 12.6 in GRM gives 13.
		/// </summary>
		public override string ToString()
        {
            string quantity = "";
            if (this.UnitOfMeasure != null)
            {
                if (this.UnitOfMeasure.Id == "GRM")
                {
                    quantity = Math.Round(this.TareWeight, 0).ToString();
                }
                else
                {
                    quantity = Math.Round(this.TareWeight, 3).ToString();
                }
            }

            return quantity;
        }
        #endregion

        #region IClonable 成员

        /// <summary>
        /// This is a shallow copy. The clone shares the same UnitOfMeasure and Zone objects as the
        /// original.
        /// </summary>
        public virtual object Clone()
        {
            return MemberwiseClone();
        }

        #endregion
    }
}
