/*
 * Uses reflection to check that the DataTypes and DataSubTypes catalogues agree. Each subtype's
 * MainTypeId must name a DataTypes entry, and each field name must match its Name.
 */
using System.Collections.Generic;
using System.Reflection;
using eibdbConnection;
using Xunit;

namespace tests
{
	public class CatalogoTests
	{
		static Dictionary<int, TDataType> TiposPorId()
		{
			Dictionary<int, TDataType> tipos = new Dictionary<int, TDataType>();
			foreach (FieldInfo f in typeof(DataTypes).GetFields(BindingFlags.Public | BindingFlags.Static))
			{
				TDataType tipo = (TDataType)f.GetValue(null);
				// Dictionary.Add throws on a repeated Id, so two types sharing one Id fails both
				// tests.
				tipos.Add(tipo.Id, tipo);
			}
			return tipos;
		}

		[Fact]
		public void UnSubtipoLlevaASuTipoPrincipal()
		{
			TDataType tipo = TiposPorId()[DataSubTypes.DPT_Value_Temp.MainTypeId];
			Assert.Same(DataTypes.EIS5, tipo);
			Assert.Equal(16, tipo.Size);
			Assert.Equal("EIS 5", tipo.EisName);
		}

		[Fact]
		public void CadaSubtipoNombraUnTipoDeDataTypes()
		{
			Dictionary<int, TDataType> tipos = TiposPorId();
			FieldInfo[] subtipos = typeof(DataSubTypes).GetFields(BindingFlags.Public | BindingFlags.Static);
			// Adding or removing a subtype field changes this count and fails the test.
			Assert.Equal(144, subtipos.Length);
			foreach (FieldInfo f in subtipos)
			{
				TDataSubType subtipo = (TDataSubType)f.GetValue(null);
				Assert.True(tipos.ContainsKey(subtipo.MainTypeId), f.Name);
				Assert.Equal(f.Name, subtipo.Name);
			}
		}
	}
}
