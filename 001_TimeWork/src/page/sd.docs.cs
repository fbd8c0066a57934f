namespace TimeWork.page
{
    /// <summary>The fixed codes of the document archive's pages.</summary>
    public partial class sd
    {
        /// <summary>The category (cat_docs.id_cat_doc) whose sub-categories are the document examples; the program chose 1.</summary>
        public const string id_categories_document_example = "1";
    }
}
