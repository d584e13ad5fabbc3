/*
 * Holds one weight reading in kilograms with its date and Id. The constructor sets only weight and
 * date, so Id stays 0.
 */
using System;

namespace WakeMeUp.basicas
{
    public class Peso
    {
        private double _kg;
        private DateTime _data;
        private int _id;
        public Peso() { }
        public Peso(double kg, DateTime data)
        {
            this._kg = kg;
            this._data = data;
        }

        public int Id
        {
            get { return this._id; }
            set { this._id = value; }
        }
        public DateTime Data
        {
            get { return this._data; }
            set { this._data = value; }
        }
        /// <summary>
        /// Kilogramas is a double, so fractional values such as 72.5 are kept.
        /// </summary>
        public double Kilogramas
        {

            get { return this._kg; }
            set { this._kg = value; } }


    }
    
}
