namespace Lanvinix.BasicInfo.BasicInfoExport
{
}
