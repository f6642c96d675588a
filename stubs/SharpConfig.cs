// Stand-in for the SharpConfig library, which no registry here serves. SettingForm.cs imports its
// namespace but calls nothing from it, so the namespace alone is declared.
namespace SharpConfig
{
}
