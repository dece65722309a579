/*
 * Builds a fixed catalogue of data point subtypes as public static read-only TDataSubType fields,
 * each created once from five constructor arguments: a main type number, a subtype number, a
 * string equal to the field's own name, an optional description, and a flag. The main numbers run
 * from 1 to 16 and are the same numbers used as the first argument of the DataTypes fields. For
 * example, 9 here lines up with DataTypes.EIS5 and 14 with DataTypes.EIS9. Every (main, sub) pair
 * in the file appears exactly once. The flag is false exactly where the description is null, and
 * true wherever a description text is given.
 */
using System;

namespace eibdbConnection
{
	/// <summary>
	/// Every member except the constructor is static, so the catalogue is reached through the class
	/// name. An instance of the class carries no data of its own.
	/// </summary>
	public class DataSubTypes
	{
		/// <summary>
		/// The constructor is empty and public. Creating an instance is possible but gives access
		/// to nothing that the static fields do not already provide.
		/// </summary>
		public DataSubTypes()
		{

		}

        /// <summary>
        /// Like every field here, this one is static and readonly. The object is created once by
        /// the class's static initialization, and afterwards the field can never be pointed at
        /// another instance. Group 16 holds the two string subtypes, numbered 0 and 1, and shares
        /// its main number with DataTypes.EIS15, the 112-bit string entry.
        /// </summary>
        public static readonly TDataSubType DPT_String_ASCII =              // EIS 15 Text string (ASCII)
			new TDataSubType(16, 0, "DPT_String_ASCII", "Character String (ASCII)", true);
		/// <summary>
		/// This entry differs from the ASCII one only in subtype number 1 and its texts. When
		/// adding entries, keep the third argument identical to the field name, as every entry in
		/// this file does.
		/// </summary>
		public static readonly TDataSubType DPT_String_8859_1 =             // EIS 15 Text string (ISO 8859-1)
			new TDataSubType(16, 1, "DPT_String_8859_1", "Character String (ISO 8859-1)", true);
		
		/// <summary>
		/// This is the only subtype under main number 15, which DataTypes.EIS12 also uses. Its
		/// subtype number is 0, like the first entries of groups 14 and 16, whereas most smaller
		/// groups start at 1.
		/// </summary>
		public static readonly TDataSubType DPT_Access_Data =               //EIS 12
			new TDataSubType(15, 0, "DPT_Access_Data", "entrance access", true);

        /// <summary>
        /// Group 14 pairs with DataTypes.EIS9, the 4 byte float entry. Its subtype numbers cover 0
        /// to 79 with each value used once, 80 entries in all, but declaration order does not
        /// follow the numbers in two places further down.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Acceleration =        //EIS 9
            new TDataSubType(14, 0, "DPT_Value_Acceleration", "acceleration", true);
        /// <summary>
        /// Subtypes 0 to 35 follow one another in ascending order from here, each one step above
        /// the previous.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Acceleration_Angular =    
            new TDataSubType(14, 1, "DPT_Value_Acceleration_Angular", "acceleration (angular)", true);
        public static readonly TDataSubType DPT_Value_Activation_Energy =   
            new TDataSubType(14, 2, "DPT_Value_Activation_Energy", "activation energy", true);
        public static readonly TDataSubType DPT_Value_Activity =            
            new TDataSubType(14, 3, "DPT_Value_Activity", "activity (radioactive)", true);
        public static readonly TDataSubType DPT_Value_Mol =                 
            new TDataSubType(14, 4, "DPT_Value_Mol", "amount of substance", true);
        public static readonly TDataSubType DPT_Value_Amplitude =           
            new TDataSubType(14, 5, "DPT_Value_Amplitude", "amplitude", true);
        /// <summary>
        /// Radians and degrees are kept as separate subtypes, 6 and 7, so the unit is carried by
        /// the subtype number rather than by the value.
        /// </summary>
        public static readonly TDataSubType DPT_Value_AngleRad =            
            new TDataSubType(14, 6, "DPT_Value_AngleRad", "angle (radiant)", true);
        public static readonly TDataSubType DPT_Value_AngleDeg =            
            new TDataSubType(14, 7, "DPT_Value_AngleDeg", "angle (degree)", true);
        public static readonly TDataSubType DPT_Value_Angular_Momentum =    
            new TDataSubType(14, 8, "DPT_Value_Angular_Momentum", "angular momentum", true);
        public static readonly TDataSubType DPT_Value_Angular_Velocity =    
            new TDataSubType(14, 9, "DPT_Value_Angular_Velocity", "angular velocity", true);
        public static readonly TDataSubType DPT_Value_Area =                
            new TDataSubType(14, 10, "DPT_Value_Area", "area", true);
        public static readonly TDataSubType DPT_Value_Capacitance =         
            new TDataSubType(14, 11, "DPT_Value_Capacitance", "capacitance", true);
        /// <summary>
        /// The surface and volume variants of charge density take consecutive numbers, 12 and 13,
        /// under the same main number 14.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Charge_DensitySurface =    
            new TDataSubType(14, 12, "DPT_Value_Charge_DensitySurface", "charge density (surface)", true);
        public static readonly TDataSubType DPT_Value_Charge_DensityVolume =     
            new TDataSubType(14, 13, "DPT_Value_Charge_DensityVolume", "charge density (volume)", true);
        public static readonly TDataSubType DPT_Value_Compressibility =     
            new TDataSubType(14, 14, "DPT_Value_Compressibility", "compressibility", true);
        public static readonly TDataSubType DPT_Value_Conductance =         
            new TDataSubType(14, 15, "DPT_Value_Conductance", "conductance", true);
        /// <summary>
        /// The electrical conductivity entry is named with its qualifier in the middle, but its
        /// description puts the qualifier in parentheses, as the angular and radioactive entries
        /// above also do.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Electrical_Conductivity =  
            new TDataSubType(14, 16, "DPT_Value_Electrical_Conductivity", "conductivity (electrical)", true);
        public static readonly TDataSubType DPT_Value_Density =             
            new TDataSubType(14, 17, "DPT_Value_Density", "density", true);
        public static readonly TDataSubType DPT_Value_Electric_Charge =     
            new TDataSubType(14, 18, "DPT_Value_Electric_Charge", "electric charge", true);
        public static readonly TDataSubType DPT_Value_Electric_Current =    
            new TDataSubType(14, 19, "DPT_Value_Electric_Current", "electric current", true);
        public static readonly TDataSubType DPT_Value_Electric_CurrentDensity =  
            new TDataSubType(14, 20, "DPT_Value_Electric_CurrentDensity", "electric current density", true);
        public static readonly TDataSubType DPT_Value_Electric_DipoleMoment =    
            new TDataSubType(14, 21, "DPT_Value_Electric_DipoleMoment", "electric dipole moment", true);
        public static readonly TDataSubType DPT_Value_Electric_Displacement =    
            new TDataSubType(14, 22, "DPT_Value_Electric_Displacement", "electric displacement", true);
        public static readonly TDataSubType DPT_Value_Electric_FieldStrength =   
            new TDataSubType(14, 23, "DPT_Value_Electric_FieldStrength", "electric field strength", true);
        public static readonly TDataSubType DPT_Value_Electric_Flux =       
            new TDataSubType(14, 24, "DPT_Value_Electric_Flux", "electric flux", true);
        public static readonly TDataSubType DPT_Value_Electric_FluxDensity =     
            new TDataSubType(14, 25, "DPT_Value_Electric_FluxDensity", "electric flux density", true);
        public static readonly TDataSubType DPT_Value_Electric_Polarization =    
            new TDataSubType(14, 26, "DPT_Value_Electric_Polarization", "electric polarization", true);
        /// <summary>
        /// Potential (27) and potential difference (28) are distinct subtypes despite their similar
        /// descriptions.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Electric_Potential =  
            new TDataSubType(14, 27, "DPT_Value_Electric_Potential", "electric potential", true);
        public static readonly TDataSubType DPT_Value_Electric_PotentialDifference =  
            new TDataSubType(14, 28, "DPT_Value_Electric_PotentialDifference", "electric potential difference", true);
        public static readonly TDataSubType DPT_Value_Electromagnetic_Moment =   
            new TDataSubType(14, 29, "DPT_Value_Electromagnetic_Moment", "electromagnetic moment", true);
        public static readonly TDataSubType DPT_Value_Electromotive_Force =      
            new TDataSubType(14, 30, "DPT_Value_Electromotive_Force", "electromotive force", true);
        public static readonly TDataSubType DPT_Value_Energy =              
            new TDataSubType(14, 31, "DPT_Value_Energy", "energy", true);
        public static readonly TDataSubType DPT_Value_Force =               
            new TDataSubType(14, 32, "DPT_Value_Force", "force", true);
        public static readonly TDataSubType DPT_Value_Frequency =           
            new TDataSubType(14, 33, "DPT_Value_Frequency", "frequency", true);
        /// <summary>
        /// The angular frequency entry takes 34, directly after plain frequency at 33. The next
        /// numbered entry in the ascending run is heat capacity at 35.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Angular_Frequency =   
            new TDataSubType(14, 34, "DPT_Value_Angular_Frequency", "frequency (angular)", true);
        public static readonly TDataSubType DPT_Value_Heat_Capacity =       
            new TDataSubType(14, 35, "DPT_Value_Heat_Capacity", "heat capacity", true);
        /// <summary>
        /// This entry is declared out of numeric order. Its subtype number 51 belongs between 50
        /// (magnetomotive force) and 52 (mass flux), not between 35 and 36 where the field appears.
        /// Position in this list therefore says nothing about the number.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Mass =                
            new TDataSubType(14, 51, "DPT_Value_Mass", "mass", true);
        /// <summary>
        /// Numbering resumes at 36 here, continuing from heat capacity two entries above rather
        /// than from the 51 of the mass entry.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Heat_FlowRate =       
            new TDataSubType(14, 36, "DPT_Value_Heat_FlowRate", "heat flow rate", true);
        public static readonly TDataSubType DPT_Value_Heat_Quantity =       
            new TDataSubType(14, 37, "DPT_Value_Heat_Quantity", "heat quantity", true);
        public static readonly TDataSubType DPT_Value_Impedance =           
            new TDataSubType(14, 38, "DPT_Value_Impedance", "impedance", true);
        public static readonly TDataSubType DPT_Value_Length =              
            new TDataSubType(14, 39, "DPT_Value_Length", "length", true);
        public static readonly TDataSubType DPT_Value_Light_Quantity =      
            new TDataSubType(14, 40, "DPT_Value_Light_Quantity", "light quantity", true);
        public static readonly TDataSubType DPT_Value_Luminance =           
            new TDataSubType(14, 41, "DPT_Value_Luminance", "luminance", true);
        public static readonly TDataSubType DPT_Value_Luminous_Flux =       
            new TDataSubType(14, 42, "DPT_Value_Luminous_Flux", "luminous flux", true);
        public static readonly TDataSubType DPT_Value_Luminous_Intensity =  
            new TDataSubType(14, 43, "DPT_Value_Luminous_Intensity", "luminous intensity", true);
        /// <summary>
        /// Magnetic entries occupy 44 to 49, followed by magnetomotive force at 50.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Magnetic_FieldStrength =   
            new TDataSubType(14, 44, "DPT_Value_Magnetic_FieldStrength", "magnetic field strength", true);
        public static readonly TDataSubType DPT_Value_Magnetic_Flux =       
            new TDataSubType(14, 45, "DPT_Value_Magnetic_Flux", "magnetic flux", true);
        public static readonly TDataSubType DPT_Value_Magnetic_FluxDensity =     
            new TDataSubType(14, 46, "DPT_Value_Magnetic_FluxDensity", "magnetic flux density", true);
        public static readonly TDataSubType DPT_Value_Magnetic_Moment =     
            new TDataSubType(14, 47, "DPT_Value_Magnetic_Moment", "magnetic moment", true);
        public static readonly TDataSubType DPT_Value_Magnetic_Polarization =    
            new TDataSubType(14, 48, "DPT_Value_Magnetic_Polarization", "magnetic polarization", true);
        public static readonly TDataSubType DPT_Value_Magnetization =       
            new TDataSubType(14, 49, "DPT_Value_Magnetization", "magnetization", true);
        public static readonly TDataSubType DPT_Value_MagnetomotiveForce =  
            new TDataSubType(14, 50, "DPT_Value_MagnetomotiveForce", "magnetomotive force", true);
        /// <summary>
        /// Mass flux is 52, although the previous entry is 50, because 51 is already taken by
        /// DPT_Value_Mass declared further up.
        /// </summary>
        public static readonly TDataSubType DPT_Value_MassFlux =            
            new TDataSubType(14, 52, "DPT_Value_MassFlux", "mass flux", true);
        public static readonly TDataSubType DPT_Value_Momentum =            
            new TDataSubType(14, 53, "DPT_Value_Momentum", "momentum", true);
        /// <summary>
        /// The phase angle pair repeats the radian/degree split seen at 6 and 7, here as 54 and 55.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Phase_AngleRad =      
            new TDataSubType(14, 54, "DPT_Value_Phase_AngleRad", "phase angle (radiant)", true);
        public static readonly TDataSubType DPT_Value_Phase_AngleDeg =      
            new TDataSubType(14, 55, "DPT_Value_Phase_AngleDeg", "phase angle (degrees)", true);
        public static readonly TDataSubType DPT_Value_Power =               
            new TDataSubType(14, 56, "DPT_Value_Power", "power", true);
        public static readonly TDataSubType DPT_Value_Power_Factor =        
            new TDataSubType(14, 57, "DPT_Value_Power_Factor", "power factor", true);
        /// <summary>
        /// The description "pressure" also appears on DPT_Value_Pres in group 9. Descriptions are
        /// not unique across the file, so only the (main, sub) pair tells such entries apart.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Pressure =            
            new TDataSubType(14, 58, "DPT_Value_Pressure", "pressure", true);
        public static readonly TDataSubType DPT_Value_Reactance =           
            new TDataSubType(14, 59, "DPT_Value_Reactance", "reactance", true);
        public static readonly TDataSubType DPT_Value_Resistance =          
            new TDataSubType(14, 60, "DPT_Value_Resistance", "resistance", true);
        public static readonly TDataSubType DPT_Value_Resistivity =         
            new TDataSubType(14, 61, "DPT_Value_Resistivity", "resistivity", true);
        public static readonly TDataSubType DPT_Value_SelfInductance =      
            new TDataSubType(14, 62, "DPT_Value_SelfInductance", "self inductance", true);
        public static readonly TDataSubType DPT_Value_SolidAngle =          
            new TDataSubType(14, 63, "DPT_Value_SolidAngle", "solid angle", true);
        public static readonly TDataSubType DPT_Value_Sound_Intensity =     
            new TDataSubType(14, 64, "DPT_Value_Sound_Intensity", "sound intensity", true);
        /// <summary>
        /// The description "speed" is shared with DPT_Value_Wsp (9, 5). The two entries differ only
        /// in their main and subtype numbers.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Speed =               
            new TDataSubType(14, 65, "DPT_Value_Speed", "speed", true);
        public static readonly TDataSubType DPT_Value_Stress =              
            new TDataSubType(14, 66, "DPT_Value_Stress", "stress", true);
        public static readonly TDataSubType DPT_Value_Surface_Tension =              
            new TDataSubType(14, 67, "DPT_Value_Surface_Tension", "surface tension", true);
        /// <summary>
        /// Common and absolute temperature are separate subtypes 68 and 69, with temperature
        /// difference at 70 next.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Common_Temperature =  
            new TDataSubType(14, 68, "DPT_Value_Common_Temperature", "temperature (common)", true);
        public static readonly TDataSubType DPT_Value_Absolute_Temperature =  
            new TDataSubType(14, 69, "DPT_Value_Absolute_Temperature", "temperature (absolute)", true);
        public static readonly TDataSubType DPT_Value_TemperatureDifference =       
            new TDataSubType(14, 70, "DPT_Value_TemperatureDifference", "temperature difference", true);
        /// <summary>
        /// This is another out-of-order entry. Its 74 belongs between thermoelectric power (73) and
        /// torque (75), while the three entries that follow carry 71 to 73.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Time =               
            new TDataSubType(14, 74, "DPT_Value_Time", "time", true);
        /// <summary>
        /// Numbering continues at 71 after the 70 of temperature difference, skipping the 74
        /// declared just above.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Thermal_Capacity =    
            new TDataSubType(14, 71, "DPT_Value_Thermal_Capacity", "thermal capacity", true);
        public static readonly TDataSubType DPT_Value_Thermal_Conductivity =     
            new TDataSubType(14, 72, "DPT_Value_Thermal_Conductivity", "thermal conductivity", true);
        public static readonly TDataSubType DPT_Value_ThermoelectricPower =        
            new TDataSubType(14, 73, "DPT_Value_ThermoelectricPower", "thermoelectric power", true);
        /// <summary>
        /// Torque takes 75, following the 73 of the previous entry, since 74 is already used by
        /// DPT_Value_Time.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Torque =             
            new TDataSubType(14, 75, "DPT_Value_Torque", "torque", true);
        public static readonly TDataSubType DPT_Value_Volume =             
            new TDataSubType(14, 76, "DPT_Value_Volume", "volume", true);
        public static readonly TDataSubType DPT_Value_Volume_Flux =        
            new TDataSubType(14, 77, "DPT_Value_Volume_Flux", "volume flux", true);
        public static readonly TDataSubType DPT_Value_Weight =             
            new TDataSubType(14, 78, "DPT_Value_Weight", "weight", true);
        /// <summary>
        /// At 79 this is the highest number in group 14 and closes the 0 to 79 range without gaps.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Work =              
            new TDataSubType(14, 79, "DPT_Value_Work", "work", true);

        /// <summary>
        /// Groups 13 and 12 each contain a single subtype numbered 1. By main number they match
        /// DataTypes.EIS11_001 and EIS11_000, the 4 byte signed and unsigned entries.
        /// </summary>
        public static readonly TDataSubType DPT_Value_4_Count =             //EIS 11.001
            new TDataSubType(13, 1, "DPT_Value_4_Count", "4 byte signed value", true);

        /// <summary>
        /// The unsigned 4-byte count uses main number 12, one below the signed entry above, in the
        /// same way DataTypes numbers EIS11_000 before EIS11_001.
        /// </summary>
        public static readonly TDataSubType DPT_Value_4_Ucount =            //EIS 11.000
            new TDataSubType(12, 1, "DPT_Value_4_Ucount", "4 byte unsigned value", true);

        /// <summary>
        /// Date (main 11) and time of day (main 10) each use subtype 1. They match by number with
        /// DataTypes.EIS4 and EIS3, both of which are 24-bit entries.
        /// </summary>
        public static readonly TDataSubType DPT_Date =                      //EIS 4 
            new TDataSubType(11, 1, "DPT_Date", "date", true);
        public static readonly TDataSubType DPT_TimeOfDay =                 //EIS 3
            new TDataSubType(10, 1, "DPT_TimeOfDay", "time of day", true);

        /// <summary>
        /// Group 9 matches DataTypes.EIS5, the 2 byte float entry. It does not use consecutive
        /// numbers: after 1 to 6 it jumps to 10 and 11, then to 20 and 21.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Temp =                //EIS 5
            new TDataSubType(9, 1, "DPT_Value_Temp", "degrees Celsius", true);
        public static readonly TDataSubType DPT_Value_Tempd = 
            new TDataSubType(9, 2, "DPT_Value_Tempd", "Kelvin", true);
        public static readonly TDataSubType DPT_Value_Tempa = 
            new TDataSubType(9, 3, "DPT_Value_Tempa", "Kelvin/hour", true);
        public static readonly TDataSubType DPT_Value_Lux = 
            new TDataSubType(9, 4, "DPT_Value_Lux", "lux", true);
        public static readonly TDataSubType DPT_Value_Wsp = 
            new TDataSubType(9, 5, "DPT_Value_Wsp", "speed", true);
        public static readonly TDataSubType DPT_Value_Pres = 
            new TDataSubType(9, 6, "DPT_Value_Pres", "pressure", true);
        /// <summary>
        /// Seconds and milliseconds are subtypes 10 and 11, so the number chosen fixes the time
        /// unit of the float value.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Time1 = 
            new TDataSubType(9, 10, "DPT_Value_Time1", "seconds", true);
        public static readonly TDataSubType DPT_Value_Time2 = 
            new TDataSubType(9, 11, "DPT_Value_Time2", "milliseconds", true);
        /// <summary>
        /// Subtypes 20 and 21 close group 9. Numbers 12 to 19 are not declared anywhere in the
        /// group.
        /// </summary>
        public static readonly TDataSubType DPT_Value_Volt = 
            new TDataSubType(9, 20, "DPT_Value_Volt", "millivolts", true);
        public static readonly TDataSubType DPT_Value_Curr = 
            new TDataSubType(9, 21, "DPT_Value_Curr", "milli-ampère", true);

        /// <summary>
        /// Group 8 has one subtype, 1, matching DataTypes.EIS10_001, the 2 byte signed entry.
        /// </summary>
        public static readonly TDataSubType DPT_Value_2_Count =             //EIS 10.001
            new TDataSubType(8, 1, "DPT_Value_2_Count", "2 byte signed value", true);
            
        /// <summary>
        /// Group 7, matching DataTypes.EIS10_000, holds eight entries: this one with subtype 1,
        /// then 10, and then the time periods 2 to 7.
        /// </summary>
        public static readonly TDataSubType DPT_Value_2_Ucount =            //EIS 10.000
            new TDataSubType(7, 1, "DPT_Value_2_Ucount", "2 byte unsigned value", true);

        
        /// <summary>
        /// This is the first entry in the file with a null description and a false flag. That
        /// pairing holds throughout: every null description comes with false and every text with
        /// true.
        /// </summary>
        public static readonly TDataSubType DPT_PropDataType =              //EIS 10.000
            new TDataSubType(7, 10, "DPT_PropDataType", null, false);

        /// <summary>
        /// The time-period entries use subtype numbers 2 to 7, each once, but in the declaration
        /// order 5, 2, 6, 3, 4, 7. All six have null descriptions and false flags.
        /// </summary>
        public static readonly TDataSubType DPT_TimePeriodSec =
            new TDataSubType(7, 5, "DPT_TimePeriodSec", null, false);
        public static readonly TDataSubType DPT_TimePeriodMsec =
            new TDataSubType(7, 2, "DPT_TimePeriodMsec", null, false);
        public static readonly TDataSubType DPT_TimePeriodMin =
            new TDataSubType(7, 6, "DPT_TimePeriodMin", null, false);
        public static readonly TDataSubType DPT_TimePeriod10Msec =
            new TDataSubType(7, 3, "DPT_TimePeriod10Msec", null, false);
        public static readonly TDataSubType DPT_TimePeriod100Msec =
            new TDataSubType(7, 4, "DPT_TimePeriod100Msec", null, false);
        public static readonly TDataSubType DPT_TimePeriodHrs =
            new TDataSubType(7, 7, "DPT_TimePeriodHrs", null, false);

        /// <summary>
        /// Group 6 matches DataTypes.EIS14_000 (8 bit signed) and has only subtypes 10 and 20.
        /// </summary>
        public static readonly TDataSubType DPT_Value_1_Count =             //EIS 14.000
            new TDataSubType(6, 10, "DPT_Value_1_Count", "1 byte signed value", true);

        /// <summary>
        /// Subtype 20 is the second and last entry of group 6, with no description.
        /// </summary>
        public static readonly TDataSubType DPT_Status_Mode3 =
            new TDataSubType(6, 20, "DPT_Status_Mode3", null, false);   

        /// <summary>
        /// Group 5 matches DataTypes.EIS6 (8 bit unsigned) and uses subtypes 1, 3, 4 and 10. Number
        /// 2 is not declared.
        /// </summary>
        public static readonly TDataSubType DPT_Scaling =                   //EIS 6
            new TDataSubType(5, 1, "DPT_Scaling", "percentage", true);
        public static readonly TDataSubType DPT_Angle =                     //EIS 6
            new TDataSubType(5, 3, "DPT_Angle", "angle (degrees)", true);
        /// <summary>
        /// Among group 5's entries this is the only one without a description.
        /// </summary>
        public static readonly TDataSubType DPT_Percent_U8 =
            new TDataSubType(5, 4, "DPT_Percent_U8", null, false);

        /// <summary>
        /// The unsigned 1-byte count is filed under main number 5, while the signed one above is
        /// under 6. Both use subtype 10 within their group.
        /// </summary>
        public static readonly TDataSubType DPT_Value_1_Ucount =            //EIS 14.001
            new TDataSubType(5, 10, "DPT_Value_1_Ucount", "1 byte unsigned value", true);

        /// <summary>
        /// Group 4 matches DataTypes.EIS13 and holds the ASCII and ISO 8859-1 character subtypes,
        /// numbered 1 and 2.
        /// </summary>
        public static readonly TDataSubType DPT_Char_ASCII =                //EIS 13
            new TDataSubType(4, 1, "DPT_Char_ASCII", "character (ASCII)", true);
        public static readonly TDataSubType DPT_Char_8859_1 = 
            new TDataSubType(4, 2, "DPT_Char_8859_1", "character (ISO 8859-1)", true);

        /// <summary>
        /// Group 3 matches DataTypes.EIS2 and begins at subtype 7, since numbers 1 to 6 are not
        /// declared. Only dimming and blinds carry descriptions; the boiler mode entry below has
        /// none.
        /// </summary>
        public static readonly TDataSubType DPT_Control_Dimming =           //EIS 2
            new TDataSubType(3, 7, "DPT_Control_Dimming", "dimming step", true);
        public static readonly TDataSubType DPT_Control_Blinds =
            new TDataSubType(3, 8, "DPT_Control_Blinds", "blinds step", true);
        public static readonly TDataSubType DPT_Mode_Boiler =
            new TDataSubType(3, 9, "DPT_Mode_Boiler", null, false);

        /// <summary>
        /// Group 2 matches DataTypes.EIS8 and covers subtypes 1 to 12 plus 100. Numbers 1 to 7 and
        /// 10 to 12 reuse group 1's names with "_Control" appended. Numbers 8 and 9 are named
        /// Direction1/Direction2 instead of UpDown/OpenClose.
        /// </summary>
        public static readonly TDataSubType DPT_Switch_Control =        //EIS 8
            new TDataSubType(2, 1, "DPT_Switch_Control", "switch control", true);
        public static readonly TDataSubType DPT_Bool_Control = 
            new TDataSubType(2, 2, "DPT_Bool_Control", "boolean control", true);
        /// <summary>
        /// From subtype 3 on, group 2's descriptions are null and its flags false. Only subtypes 1
        /// and 2 carry text.
        /// </summary>
        public static readonly TDataSubType DPT_Enable_Control =
            new TDataSubType(2, 3, "DPT_Enable_Control", null, false);
        public static readonly TDataSubType DPT_Ramp_Control =
            new TDataSubType(2, 4, "DPT_Ramp_Control", null, false);
        public static readonly TDataSubType DPT_Alarm_Control =
            new TDataSubType(2, 5, "DPT_Alarm_Control", null, false);
        public static readonly TDataSubType DPT_BinaryValue_Control =
            new TDataSubType(2, 6, "DPT_BinaryValue_Control", null, false);
        public static readonly TDataSubType DPT_Step_Control =
            new TDataSubType(2, 7, "DPT_Step_Control", null, false);
        public static readonly TDataSubType DPT_Direction1_Control =
            new TDataSubType(2, 8, "DPT_Direction1_Control", null, false);
        public static readonly TDataSubType DPT_Direction2_Control =
            new TDataSubType(2, 9, "DPT_Direction2_Control", null, false);
        public static readonly TDataSubType DPT_Start_Control =
            new TDataSubType(2, 10, "DPT_Start_Control", null, false);
        public static readonly TDataSubType DPT_State_Control =
            new TDataSubType(2, 11, "DPT_State_Control", null, false);
        public static readonly TDataSubType DPT_Invert_Control =
            new TDataSubType(2, 12, "DPT_Invert_Control", null, false);
        
        /// <summary>
        /// Subtype 100 leaves numbers 13 to 99 of group 2 undeclared. It stays in main group 2 like
        /// the rest of the group.
        /// </summary>
        public static readonly TDataSubType DPT_Switch_Action =         //EIS 8
            new TDataSubType(2, 100, "DPT_Switch_Action", null, false);

        /// <summary>
        /// Group 1 matches DataTypes.EIS1 and lists subtypes 1 to 14, each once and in ascending
        /// order. Six of them carry descriptions.
        /// </summary>
        public static readonly TDataSubType DPT_Switch =                //EIS 1
            new TDataSubType(1, 1, "DPT_Switch", "on/off", true);
        public static readonly TDataSubType DPT_Bool = 
            new TDataSubType(1, 2, "DPT_Bool", "boolean", true);
        public static readonly TDataSubType DPT_Enable = 
            new TDataSubType(1, 3, "DPT_Enable", "enable", true);
        /// <summary>
        /// Descriptions are null from Ramp through Step (4 to 7), then resume for UpDown, OpenClose
        /// and Start (8 to 10).
        /// </summary>
        public static readonly TDataSubType DPT_Ramp =
            new TDataSubType(1, 4, "DPT_Ramp", null, false);
        public static readonly TDataSubType DPT_Alarm =
            new TDataSubType(1, 5, "DPT_Alarm", null, false);
        public static readonly TDataSubType DPT_BinaryValue =
            new TDataSubType(1, 6, "DPT_BinaryValue", null, false);
        public static readonly TDataSubType DPT_Step =
            new TDataSubType(1, 7, "DPT_Step", null, false);
        public static readonly TDataSubType DPT_UpDown = 
            new TDataSubType(1, 8, "DPT_UpDown", "up/down", true);
        public static readonly TDataSubType DPT_OpenClose = 
            new TDataSubType(1, 9, "DPT_OpenClose", "open/close", true);
        public static readonly TDataSubType DPT_Start = 
            new TDataSubType(1, 10, "DPT_Start", "start/stop", true);
        /// <summary>
        /// The last four subtypes of group 1, numbers 11 to 14, all have null descriptions and
        /// false flags.
        /// </summary>
        public static readonly TDataSubType DPT_State =
            new TDataSubType(1, 11, "DPT_State", null, false);
        public static readonly TDataSubType DPT_Invert =
            new TDataSubType(1, 12, "DPT_Invert", null, false);
        public static readonly TDataSubType DPT_DimSendStyle =
            new TDataSubType(1, 13, "DPT_DimSendStyle", null, false);
        /// <summary>
        /// This is the highest subtype in group 1. Static field initializers run in the textual
        /// order of the file, so this is the last field of the class to be assigned.
        /// </summary>
        public static readonly TDataSubType DPT_InputSource =
            new TDataSubType(1, 14, "DPT_InputSource", null, false);

	}
}
