// The program imports this namespace (`using AppControls.FormGlobal;`); no type of it is used.
namespace AppControls.FormGlobal
{
}
