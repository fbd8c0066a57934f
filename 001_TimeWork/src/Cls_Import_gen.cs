namespace TimeWork
{
    partial class cls_import
    {
    }
}
