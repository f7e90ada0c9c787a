using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Media.Animation;

namespace Gallery
{
    /// <summary>
    /// Builds animations fluently, one at a time from Add to Queue, and begins the queued ones as a
    /// chain: one after another, or together with each waiting for its own offset.
    /// </summary>
    public class AnimationChainManager
    {
        private readonly bool sequential;
        private readonly List<Storyboard> queue = new List<Storyboard>();
        private Storyboard storyboard;
        private DoubleAnimationUsingKeyFrames animation;

        /// <summary>
        /// When sequential, each queued animation begins once the one before it completes.
        /// </summary>
        public AnimationChainManager(bool sequential)
        {
            this.sequential = sequential;
        }

        public AnimationChainManager Add()
        {
            this.storyboard = new Storyboard();
            return this;
        }

        public AnimationChainManager DoubleAnimationK()
        {
            this.animation = new DoubleAnimationUsingKeyFrames();
            this.storyboard.Children.Add(this.animation);
            return this;
        }

        public AnimationChainManager Target(DependencyObject target)
        {
            Storyboard.SetTarget(this.animation, target);
            return this;
        }

        public AnimationChainManager Property(DependencyProperty property)
        {
            Storyboard.SetTargetProperty(this.animation, new PropertyPath(property));
            return this;
        }

        public AnimationChainManager KeyFrame(double value, TimeSpan keyTime)
        {
            this.animation.KeyFrames.Add(new LinearDoubleKeyFrame { Value = value, KeyTime = KeyTime.FromTimeSpan(keyTime) });
            return this;
        }

        public AnimationChainManager Repeat()
        {
            this.storyboard.RepeatBehavior = RepeatBehavior.Forever;
            return this;
        }

        public AnimationChainManager Offset(TimeSpan offset)
        {
            this.storyboard.BeginTime = offset;
            return this;
        }

        public AnimationChainManager Queue()
        {
            this.queue.Add(this.storyboard);
            return this;
        }

        /// <summary>
        /// autoReverse plays each animation back after it runs; reverseOrder begins the chain from
        /// its last animation.
        /// </summary>
        public void Begin(bool autoReverse, bool reverseOrder)
        {
            List<Storyboard> chain = new List<Storyboard>(this.queue);
            if (reverseOrder)
            {
                chain.Reverse();
            }

            for (int i = 0; i < chain.Count; i++)
            {
                chain[i].AutoReverse = autoReverse;
                if (this.sequential && i + 1 < chain.Count)
                {
                    Storyboard next = chain[i + 1];
                    chain[i].Completed += (sender, e) => next.Begin();
                }

                if (!this.sequential || i == 0)
                {
                    chain[i].Begin();
                }
            }
        }
    }
}
