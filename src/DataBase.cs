// EntryEditorForm2 imports this namespace; none of the types the program uses is declared in
// it, so it stands here empty for its using directive.
namespace DataBase
{
}
