namespace PromotSystemLibrary { }
