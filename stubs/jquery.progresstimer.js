// Stand-in for jquery.progresstimer, which no registry serves: the three calls that the login page makes.
(function ($)
{
    function stop(el, text, css, onFinish)
    {
        clearInterval(el.data('progressTimer').timer);
        el.find('.progress-bar').css('width', '100%').addClass(css).text(text);
        onFinish.call(el);
    }

    $.fn.progressTimer = function (action, options)
    {
        return this.each(function ()
        {
            var el = $(this);
            if (action === 'complete')
            {
                stop(el, '', 'progress-bar-success', el.data('progressTimer').onFinish);
            }
            else if (action === 'error')
            {
                stop(el, options.errorText, 'progress-bar-danger', options.onFinish);
            }
            else
            {
                var start = Date.now();
                el.html('<div class="progress"><div class="progress-bar" style="width: 0%"></div></div>');
                el.data('progressTimer', {
                    onFinish: action.onFinish,
                    timer: setInterval(function ()
                    {
                        var percent = (Date.now() - start) / (action.timeLimit * 10);
                        el.find('.progress-bar').css('width', Math.min(percent, 100) + '%');
                        if (percent >= 100)
                        {
                            stop(el, '', 'progress-bar-success', action.onFinish);
                        }
                    }, 200)
                });
            }
        });
    };
})(jQuery);
