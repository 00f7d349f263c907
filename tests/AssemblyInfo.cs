// The jobs share statics (UIText.styleFactory, UIText.fixArabic, IconText.loadCallBack, the event bus).
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
