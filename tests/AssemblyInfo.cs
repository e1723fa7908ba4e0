// The forms' modal dialogs are answered through Application.OpenForms, which all tests share.
[assembly: Xunit.CollectionBehavior(DisableTestParallelization = true)]
