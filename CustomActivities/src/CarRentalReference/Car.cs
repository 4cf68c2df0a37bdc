namespace CustomActivities.CarRentalReference
{
    using System;
    using System.Data.Services.Common;
    
    /// <summary>
    /// There are no comments for Car in the schema.
    /// </summary>
    
    [DataServiceKeyAttribute("CarId")]
    public class Car
    {
        private string _CarId;
        private System.Nullable<decimal> _Day_UnitPrice;
        /// <summary>
        /// Quantity is nullable, so arithmetic on it yields null when the service sends no value.
        /// </summary>
        private System.Nullable<int> _Quantity;
        /// <summary>
        /// Create a new Car object.
        /// </summary>
        /// <param name="carId">Initial value of the CarId property.</param>
        public static Car CreateCar(string carId)
        {
            return new Car { CarId = carId };
        }
        /// <summary>
        /// There are no comments for Property CarId in the schema.
        /// </summary>
        public string CarId
        {
            get
            {
                return this._CarId;
            }
            set
            {
                this._CarId = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Day_UnitPrice in the schema.
        /// </summary>
        public System.Nullable<decimal> Day_UnitPrice
        {
            get
            {
                return this._Day_UnitPrice;
            }
            set
            {
                this._Day_UnitPrice = value;
            }
        }
        /// <summary>
        /// There are no comments for Property Quantity in the schema.
        /// </summary>
        public System.Nullable<int> Quantity
        {
            get
            {
                return this._Quantity;
            }
            set
            {
                this._Quantity = value;
            }
        }
    }
}
