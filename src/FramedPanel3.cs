// FramedPanel3 is the framed panel of src/ArchiveDialogs.cs, FramedPanel2, under the name that the
// record editor, the entry order dialog and the mail form give it.
global using FramedPanel3 = FramedPanel2;
