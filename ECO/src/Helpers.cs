namespace ECO.Helpers.URL
{
}

namespace ECO.Helpers.APITasks
{
}
