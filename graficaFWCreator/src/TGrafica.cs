/*
 * Holds the settings of one chart as plain read/write properties over private fields. Every field
 * except the title and data-source strings is limited to a nested enum. The constructor fills in
 * defaults, and nothing checks or links the values, so any combination can be set in any order.
 */
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.IO.Ports;
using eibdbConnection;

namespace graficaFWCreator
{
    public class TGrafica
    {
        public enum EnumSelectViewIndex
        {
            bars = 0,
            lines = 1,
        }
        /// <summary>
        /// Uses the same numbers 0 and 1 as EnumSelectViewIndex, so a view index can be converted
        /// between the two enums by casting through int.
        /// </summary>
        public enum EnumSelectViewIndexDE
        {
            Balken = 0,
            Linien = 1,
        }
        public enum EnumValueField
        {
            meter,
            diff,
            power
        }

        public enum EnumCategoryField
        {
            fecha
        }

        /// <summary>
        /// The explicit values 0 to 2 let a unit be stored or cast as an int and read back
        /// unchanged.
        /// </summary>
        public enum EnumUnitLabel
        {
            kwh = 0,
            wh = 1,
            w = 2
        }

        public enum EnumLabelField
        {
            fecha
        }

        public enum EnumType
        {
            day,
            compareDay,
            allday
        }

        private EnumSelectViewIndex viewIndex;
        private string titulo = "";
        private EnumValueField valueField;
        /// <summary>
        /// Only this initializer sets the field, and the constructor leaves it alone, so every new
        /// instance starts with Mostrar true.
        /// </summary>
        private bool mostrar = true;
        private EnumType type;
        private EnumCategoryField categoryField;
        private EnumUnitLabel unitLabel;
        private EnumLabelField labelField;
        private string dataSource;

        /// <summary>
        /// Default chart: bars, diff values, kwh unit, day type, fecha for both category and label,
        /// and empty title and data source.
        /// </summary>
        public TGrafica()
        {
            viewIndex = EnumSelectViewIndex.bars;
            titulo = "";
            valueField = EnumValueField.diff;
            categoryField = EnumCategoryField.fecha;
            unitLabel = EnumUnitLabel.kwh;
            labelField = EnumLabelField.fecha;
            type = EnumType.day;
            dataSource = "";
        }

        public string Titulo
        {
            set { titulo = value; }
            get { return titulo; }
        }
        public EnumSelectViewIndex ViewIndex
        {
            set { viewIndex = value; }
            get { return viewIndex; }
        }
        public EnumUnitLabel UnitLabel
        {
            set { unitLabel = value; }
            get { return unitLabel; }
        }
        public EnumValueField ValueField
        {
            set { valueField = value; }
            get { return valueField; }
        }
        public bool Mostrar
        {
            set { mostrar = value; }
            get { return mostrar; }
        }

        public EnumType Tipo
        {
            set { type = value; }
            get { return type; }
        }
        public EnumCategoryField CategoryField
        {
            set { categoryField = value; }
            get { return categoryField; }
        }
        public EnumLabelField LabelField
        {
            set { labelField = value; }
            get { return labelField; }
        }
        /// <summary>
        /// Stored exactly as given, with no check, so null or an empty string is accepted.
        /// </summary>
        public string DataSource
        {
            set { dataSource = value; }
            get { return dataSource; }
        }
    }
}
