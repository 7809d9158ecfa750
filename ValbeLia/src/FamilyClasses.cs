// The data classes of this device family that the BrivaVik commands hold stand in 011 (AlmeLia)
// under other names; this part reaches them by reference.
global using CGGMIC = AlmeLia.GgmicConfig;
global using CMTX = AlmeLia.MatrixConfiguration;
global using CSWD = AlmeLia.SwdSettings;
