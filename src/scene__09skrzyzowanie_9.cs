public partial class scene__09skrzyzowanie_9 {
}
